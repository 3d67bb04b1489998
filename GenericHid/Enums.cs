namespace GenericHid
{
    /// <summary>
    /// Kind of a line written by HIDCommonClass.WriteInLog.
    /// </summary>
    public enum eumWriteType
    {
        Info = 0,
        Error = 1
    }

    /// <summary>
    /// Rows of the language table (CommonClass.GetLanguageList).
    /// </summary>
    public enum eumLanguage
    {
        CommonForms = 5
    }

    /// <summary>
    /// Entries of the language table's row CommonForms.
    /// </summary>
    public enum eumCommonFormLan
    {
        Com_Prompt = 1,
        Com_UnknownWrongEndProgram = 28
    }
}
