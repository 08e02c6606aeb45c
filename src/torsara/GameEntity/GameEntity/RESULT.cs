namespace torsara.GameEntity.GameEntity {
	//结果
	public enum RESULT {
		//成功
		SUCCESS			        = 0	,//[LANG_CODE]成功
		//登录失败
		FAIL_VALIDATEPROCESS	= 1	,//[LANG_CODE]登录失败
		//获取角色失败
		FAIL_READROLELIST		= 2	,//[LANG_CODE]获取角色失败\\
		//用户已登录
		FAIL_ALREADYLOGIN		= 3	,//[LANG_CODE]用户已登录
		//排队人数已满
		FAIL_QUEUEFULL			= 4	,//[LANG_CODE]排队人数已满
		//排队中,需要登录时使用强制进入
		FAIL_NEEDFORCEENTER		= 5	,//[LANG_CODE]排队人数较多\\无法登陆游戏
		//协议不匹配
        FAIL_PACKETNOTMATCH		= 6	,//[LANG_CODE]协议错误
		//客户端版本不匹配
		FAIL_VERSIONNOTMATCH	= 7	,//[LANG_CODE]协议错误
		//封停IP
        FAIL_ONLYALLOWGM		= 8	,//[LANG_CODE]游戏维护中
        //ip白名单限制
        FAIL_IPWHITELISTLIMIT   = 9 ,//[LANG_CODE]ip白名单限制
        //平台限制
        FAIL_PLATFORMRESTRICT   = 10,//[LANG_CODE]平台限制

        /// <summary>
        /// Codes 11 to 15 are labelled only by the text after the value. Several codes share one
        /// display text, such as 6 and 7. Keep the numbers fixed because client and server share
        /// them.
        /// </summary>
        FAIL_ACCOUNTREGISTERFULL = 11,//[LANG_CODE]服务器已满
        FAIL_ACCOUNTSDKERR = 12,//[LANG_CODE]服务器错误
        FAIL_FREEZEACCOUNT = 13,//[LANG_CODE]帐号已被冻结
        FAIL_GUARDACCOUNT = 14,//[LANG_CODE]帐号未通过反沉迷
        FAIL_PAFORCEACCOUNT = 15,//[LANG_CODE]玩家被原力系统限制登陆
	}
}
