namespace JednoduchyEW.Utils
{
    /// <summary>
    /// Stupen stavu registrace stane se pri spusteni aplikace
    /// podle toho se bude chovat 
    /// </summary>
    internal enum StatusRegistrace
    {
        /// <summary>
        /// The numbers are fixed explicitly. neurceno is the value ApplicationSetting starts with.
        /// </summary>
        zaregistrovani = 0,
        volneZpusteni = 1,
        vycerpano = 2,
        neurceno = 3
    }
}
