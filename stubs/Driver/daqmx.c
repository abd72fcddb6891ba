/* Stand-in for the DAQ driver's API library: the call that Api.Internal's Native declares, the
 * driver's major version. The plug-in's driver status loads this library to tell whether the driver
 * is installed. */
#include <stddef.h>
#include <stdint.h>

#define EXPORT __attribute__((visibility("default")))

#define DRIVER_MAJOR_VERSION 1
#define ERR_NULL_ARGUMENT (-200093) /* a required pointer is null */

EXPORT int32_t DAQmxGetSysNIDAQMajorVersion(uint32_t *data)
{
    if (data == NULL) {
        return ERR_NULL_ARGUMENT;
    }
    *data = DRIVER_MAJOR_VERSION;
    return 0;
}
