namespace torsara
{
    /// <summary>
    /// 语音SDK
    /// </summary>
    public enum VoiceSDK
    {
        /// <summary>
        /// Values are explicit, so reordering members keeps stored selections valid.
        /// </summary>
        GVoice = 0,       //支持 海外 和 国内 版本
        Yunva = 1,        //支持 国内版本
    }
}
