namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 提示对话框按钮集合枚举
    /// </summary>
    public enum MibetoMessageButtonType
    {
        /// <summary>
        /// 提示按钮
        /// </summary>
        OK,

        /// <summary>
        /// 确认按钮
        /// </summary>
        NO,

        /// <summary>
        /// 是跟否按钮
        /// </summary>
        YesAndNO,

        /// <summary>
        /// 是，否，取消按钮
        /// </summary>
        YesNOCancel,
        // The names the client's modules use for these values.
        Ok = OK,
        ok = OK,
        OKOnly = OK,
        OkOnly = OK,
        ONLYYES = OK,
        onlyOK = OK,
        One = OK,
        ONE = OK,
        OneButton = OK,
        Single = OK,
        Sure = OK,
        Must = YesAndNO,
        Comfirm = YesAndNO,
        OkMibeto = OK,
        MibetoOk = OK,
        OKMessage = OK,
        Default = OK,
        ButtonType_OK = OK,
        Close = OK,
        CloseOnly = OK,
        ONLYOKANDSTRING = OK,
        确定 = OK,
        确定按钮 = OK,
        确认 = OK,
        我知道了 = OK,
        No = NO,
        Nobutton = NO,
        none = NO,
        NULL = NO,
        YesNo = YesAndNO,
        yesno = YesAndNO,
        yesNo = YesAndNO,
        YESNO = YesAndNO,
        YesOrNo = YesAndNO,
        YESORNO = YesAndNO,
        YseNo = YesAndNO,
        YesAndNo = YesAndNO,
        Yes_No = YesAndNO,
        Yes = YesAndNO,
        YES = YesAndNO,
        ConsistingOfTwoButton = YesAndNO,
        YesNoWithNames = YesAndNO,
        Custom = YesAndNO,
        CustomButton = YesAndNO,
        是否 = YesAndNO,
        // Their callers ask 是/否 (button captions, or a 否 in the text) and stop on NO.
        OkCancel = YesAndNO,
        OKCancel = YesAndNO,
        OKAndCancel = YesAndNO,
    }
}
