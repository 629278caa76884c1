/* Stand-in for Speed.dll, the native accelerator that hooks the game's clock: keeps the
 * multiplier and reports each call on stderr. */
#include <stdio.h>

static double acceleratorMul = 1;

void InstallAccelerator(void) { fprintf(stderr, "Speed.dll: InstallAccelerator\n"); }

void SetAcceleratorMul(double mul)
{
    acceleratorMul = mul;
    fprintf(stderr, "Speed.dll: SetAcceleratorMul(%g)\n", acceleratorMul);
}
