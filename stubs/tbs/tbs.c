/* Stand-in for Windows' tbs.dll (TPM Base Services), built off Windows into libtbs.so, where
   Mono finds it for "tbs.dll". The TPM is a device, so this answers from the environment
   variable TPM_VERSION: "2.0" or "1.2" is a TPM of that version, anything else none. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef struct
{
    uint32_t structVersion;
    uint32_t tpmVersion;
    uint32_t tpmInterfaceType;
    uint32_t tpmImpRevision;
} TPM_DEVICE_INFO;

#define TBS_SUCCESS 0u
#define TBS_E_BAD_PARAMETER 0x80284002u
#define TBS_E_TPM_NOT_FOUND 0x8028400Fu

uint32_t Tbsi_GetDeviceInfo(uint32_t size, TPM_DEVICE_INFO *info)
{
    const char *version = getenv("TPM_VERSION");

    if (info == NULL || size < sizeof(TPM_DEVICE_INFO))
        return TBS_E_BAD_PARAMETER;
    if (version == NULL || (strcmp(version, "2.0") != 0 && strcmp(version, "1.2") != 0))
        return TBS_E_TPM_NOT_FOUND;
    info->structVersion = 1;
    info->tpmVersion = strcmp(version, "2.0") == 0 ? 2 : 1;
    info->tpmInterfaceType = 1;
    info->tpmImpRevision = 0;
    return TBS_SUCCESS;
}
