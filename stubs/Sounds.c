/* Stand-in for Sounds.dll, the native hook that mutes the game's sound: keeps the flag and
 * reports each call on stderr. */
#include <stdio.h>

static int soundFlag;

void InstallSoundHook(void) { fprintf(stderr, "Sounds.dll: InstallSoundHook\n"); }

void UnInstallSoundHook(void) { fprintf(stderr, "Sounds.dll: UnInstallSoundHook\n"); }

void SetSoundFlag(int flag)
{
    soundFlag = flag;
    fprintf(stderr, "Sounds.dll: SetSoundFlag(%d)\n", soundFlag);
}
