namespace JednoduchyEW.Forms
{
    /// <summary>
    /// Poradi prehravani jazyku ve slovicku
    /// </summary>
    public enum CdPoradi	{AC, CA, ACA};


}
