
namespace gcloud_voice
{
    /// <summary>
    /// 语音服务运行模式
    /// </summary>
    public enum GCloudVoiceMode
    {
        /// <summary>
        /// 实时语音
        /// </summary>
        RealTime,
        /// <summary>
        /// 语音消息
        /// </summary>
        Messages, 

        /// <summary>
        /// 翻译（目前只支持海外服）
        /// </summary>
        Translation, 

        /// <summary>
        /// Implicitly RSTT is 3 and HIGHQUALITY 4; add new modes after them so existing values stay
        /// the same.
        /// </summary>
        RSTT, 
        HIGHQUALITY
    }
}
