using System;

namespace configAIS
{
    public enum eSentenceDecodeState  /* Build_NMEA0183_Sentence receive state */
    {
        E_NP_WAITSTART = 0,     /* waiting for '$' or '!' */
        E_NP_RXDATA,            /* receiving the sentence body */
        E_NP_GET1STCHK,         /* first checksum digit next */
        E_NP_GET2NDCHK,         /* second checksum digit next */
    };

    public enum ePasswordStatus
    {
        E_PASSWORD_NEEDS_VALIDATION = 0,
        E_PASSWORD_VALID,
        E_PASSWORD_INVALID,
    };

    public enum eLogFileState
    {
        E_LOGGING_NOT_IN_PROGRESS = 0,
        E_LOGGING_IN_PROGRESS,
    };

    public enum eSendQuery
    {
        E_SEND_AND_QUERY = 0,   /* send the data, then read it back from the unit */
    };

    public enum eSource  /* GPS source the ship dimensions refer to */
    {
        E_INTERNAL_GPS = 0,
        E_EXTERNAL_GPS,
    };
}
