/* Stand-in for the native licence library "HDMCom.dll", which these machines lack.
 * Built with gcc into libHDMCom.so beside the program, where Mono finds it for "HDMCom.dll".
 * It makes no key: the offline check and the check of an activation answer refuse every input.
 * The activation request is the serial it is given, behind a fixed prefix. */
#include <string.h>

typedef struct {
    int ProductType;
    int WithMaster;
    int VersionNumber;
    int ClientCount;
    int MasterOldClientCount;
    int ExpiryYear;
    int ExpiryMonth;
    int ExpiryDay;
} SERIAL_INFO;

typedef struct {
    int Length;
    unsigned char Data[256];
} PRODUCTACTIVATION_ANSWER;

int HDG9CheckNewSerial(const char *serial, SERIAL_INFO *info, unsigned int *keyRunOutDay, unsigned long long flags)
{
    return 0;
}

int HDM9LocalGenerateActivationRequestR(const unsigned char *serial, PRODUCTACTIVATION_ANSWER *request)
{
    static const char prefix[] = "ACTIVATE ";
    memset(request, 0, sizeof(*request));
    memcpy(request->Data, prefix, sizeof(prefix) - 1);
    memcpy(request->Data + sizeof(prefix) - 1, serial, 20);
    request->Length = (int)(sizeof(prefix) - 1 + 20);
    return 1;
}

int HDM9LocalCheckActivationAnswerR(const unsigned char *answer, int answerLength, const unsigned char *serial, SERIAL_INFO *info)
{
    return 0;
}
