
namespace gcloud_voice
{
    /// <summary>
    /// Values are implicit: unconnected 0, wired headset 1, Bluetooth 2, so reordering members
    /// changes their numbers. In GCloudVoiceErr below, each region sets its own base and later
    /// members count up by one from it. For example, GCLOUD_VOICE_NEED_INIT is 0x1009,
    /// GCLOUD_VOICE_QUIT_ROOM_ERR 0x2007 and GCLOUD_VOICE_LIMIT 0x300B. Inserting a member shifts
    /// every later code in that region. Success alone is 0, so any nonzero return is an error or
    /// pending state.
    /// </summary>
    internal enum GCloudVoiceDeviceState
    {
        /// <summary>
        /// 断开设备
        /// </summary>
        AUDIO_DEVICE_UNCONNECTED,

        /// <summary>
        /// 插入耳机
        /// </summary>
        AUDIO_DEVICE_WIREDHEADSET_CONNECTED, 

        /// <summary>
        /// 连接蓝牙
        /// </summary>
        AUDIO_DEVICE_BULETOOTH_CONNECTED
    }

    /// <summary>
    /// 语音服务调用返回码集合
    /// </summary>
    public enum GCloudVoiceErr
    {
        #region  通用
        /// <summary>
        /// 接口调用成功
        /// </summary>
        GCLOUD_VOICE_SUCC = 0, 
        /// <summary>
        /// 传入参数为空,当前操作不执行
        /// </summary>
        GCLOUD_VOICE_PARAM_NULL = 0x00001001,
        /// <summary>
        /// 未设置AppInfo
        /// </summary>
        GCLOUD_VOICE_NEED_SETAPPINFO,
        /// <summary>
        /// 服务初始化错误
        /// </summary>
        GCLOUD_VOICE_INIT_ERR,

        /// <summary>
        /// 录音失败
        /// </summary>
        GCLOUD_VOICE_RECORDING_ERR, 

        /// <summary>
        /// 轮询到的结果不在队列中
        /// </summary>
        GCLOUD_VOICE_POLL_BUFF_ERR,

        /// <summary>
        /// 当前模式下不允许执行该机制
        /// </summary>
        GCLOUD_VOICE_MODE_STATE_ERR,

        /// <summary>
        /// 传入参数不合法
        /// </summary>
        GCLOUD_VOICE_PARAM_INVALID, 

        /// <summary>
        /// 文件打开错误，多见于录音、播放操作
        /// </summary>
        GCLOUD_VOICE_OPENFILE_ERR, 

        /// <summary>
        /// 需要进行初始化操作
        /// </summary>
        GCLOUD_VOICE_NEED_INIT,

        /// <summary>
        /// SDK USER端引擎线程错误
        /// </summary>
        GCLOUD_VOICE_ENGINE_ERR, 

        /// <summary>
        /// 消息解析错误
        /// </summary>
        GCLOUD_VOICE_POLL_MSG_PARSE_ERR,

        /// <summary>
        /// 没有轮询语音消息
        /// </summary>
        GCLOUD_VOICE_POLL_MSG_NO, 
        #endregion

        #region 实时语音

        /// <summary>
        /// 当前非实时语音模式
        /// </summary>
        GCLOUD_VOICE_REALTIME_STATE_ERR = 0x00002001,

        /// <summary>
        /// 进入房间错误
        /// </summary>
        GCLOUD_VOICE_JOIN_ERR,

        /// <summary>
        /// 退出的房间名不合法
        /// </summary>
        GCLOUD_VOICE_QUIT_ROOMNAME_ERR, 

        /// <summary>
        /// 非主播权限开启麦克风
        /// </summary>
        GCLOUD_VOICE_OPENMIC_NOTANCHOR_ERR, 

        /// <summary>
        /// 已经创建了房间
        /// </summary>
        GCLOUD_VOICE_CREATE_ROOM_ERR, 

        /// <summary>
        /// 无创建的房间
        /// </summary>
        GCLOUD_VOICE_NO_ROOM, 

        /// <summary>
        /// 退出房间错误
        /// </summary>
        GCLOUD_VOICE_QUIT_ROOM_ERR,
        #endregion

        #region 语音消息
        /// <summary>
        /// 生成AuthKey错误
        /// </summary>
        GCLOUD_VOICE_AUTHKEY_ERR = 0x00003001,

        /// <summary>
        /// 默认存储文件夹不存在
        /// </summary>
        GCLOUD_VOICE_PATH_ACCESS_ERR, 

        /// <summary>
        /// 无麦克风权限
        /// </summary>
        GCLOUD_VOICE_PERMISSION_MIC_ERR, 

        /// <summary>
        /// 没有AuthKey
        /// </summary>
        GCLOUD_VOICE_NEED_AUTHKEY,

        /// <summary>
        /// 上传错误
        /// </summary>
        GCLOUD_VOICE_UPLOAD_ERR, 

        /// <summary>
        /// http连接忙
        /// </summary>
        GCLOUD_VOICE_HTTP_BUSY,

        /// <summary>
        /// 下载错误
        /// </summary>
        GCLOUD_VOICE_DOWNLOAD_ERR, 

        /// <summary>
        /// 扬声器播放错误
        /// </summary>
        GCLOUD_VOICE_SPEAKER_ERR, 

        /// <summary>
        /// TVE播放文件错误，消息不完整等
        /// </summary>
        GCLOUD_VOICE_TVE_PLAYSOUND_ERR,

        /// <summary>
        /// 语音合成服务器验证中，等待操作结果
        /// </summary>
        GCLOUD_VOICE_AUTHING, 

        /// <summary>
        /// 限频，一段时间内操作次数达到了上限，可培训运营延长时间
        /// </summary>
        GCLOUD_VOICE_LIMIT,
        #endregion

        #region 内部状态码

        /// <summary>
        /// SDK内部TVE调用错误
        /// </summary>
        GCLOUD_VOICE_INTERNAL_TVE_ERR = 0x00005001,
        /// <summary>
        /// SDK内部VISIT操作错误
        /// </summary>
        GCLOUD_VOICE_INTERNAL_VISIT_ERR, 

        /// <summary>
        /// SDK正在被使用
        /// </summary>
        GCLOUD_VOICE_INTERNAL_USED, 
        #endregion

        #region 服务端状态码
        /// <summary>
        /// 语音不可用
        /// </summary>
        GCLOUD_VOICE_BADSERVER = 0x00006001,

        /// <summary>
        /// 语音合成中
        /// </summary>
        GCLOUD_VOICE_STTING = 0x00007001,

        /// <summary>
        /// 已经是当前的身份了
        /// </summary>
        GCLOUD_VOICE_CHANGE_ROLE = 0x00008001,

        /// <summary>
        /// 正在切换身份中
        /// </summary>
        GCLOUD_VOICE_CHANGING_ROLE, 

        /// <summary>
        /// 用户不在房间中
        /// </summary>
        GCLOUD_VOICE_NOT_IN_ROOM
        #endregion
    }

    /// <summary>
    /// 身份
    /// </summary>
    public enum GCloudVoiceRole
    {
        /// <summary>
        /// Values start at 1, so default(GCloudVoiceRole) is 0 and matches no member. Set a role
        /// explicitly. Related codes are in GCloudVoiceErr: GCLOUD_VOICE_OPENMIC_NOTANCHOR_ERR is
        /// 0x2004, GCLOUD_VOICE_CHANGE_ROLE is 0x8001 and GCLOUD_VOICE_CHANGING_ROLE is 0x8002.
        /// </summary>
        ANCHOR = 1,
        /// <summary>
        /// Any value other than 1 or 2 matches no role.
        /// </summary>
        AUDIENCE = 2
    }
}
