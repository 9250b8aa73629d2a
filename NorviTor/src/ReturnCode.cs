namespace NorviTor
{
    /// <summary>
    /// Result of an AsReader call, cast to uint: 0 is success and 1 a failure before or while
    /// sending.
    /// </summary>
    public enum ReturnCode
    {
        ASR_SUCCESS = 0,
        ASR_COMMON_FAIL = 1
    }
}
