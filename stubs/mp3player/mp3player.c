/* Stand-in for mp3player.dll, which Player calls through DllImport.
   The sound device is not rebuilt: PlayMP3 writes the path it was given to standard error,
   IsPlaying answers 0, so the playback ends at Player's next poll, and StopMP3 answers 0. */
#include <stdio.h>

int PlayMP3(const char *soubor)
{
    fprintf(stderr, "PlayMP3 %s\n", soubor);
    return 1;
}

int StopMP3(void)
{
    return 0;
}

int IsPlaying(void)
{
    return 0;
}
