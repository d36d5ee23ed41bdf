using System;

/* 
* USAGE
* 
* getUSLServerParam (from version 7.3)
* 이 명령어는 Multi-Tenant(MT) 환경에서 사용자(user)와 사용자가 속한 그룹(group)과 연결된 블럭(block)에서 Server Parameter들을 읽어 드리는
* 명령어이다. 현재 Client에서 Cache에 가지고 있는 정보만 읽기 때문에 Server parameter가 변경되더라도 Client를 재 실행해야지만 변경된
* 데이터를 읽어 들일 수 있을 것이다.
*
* Script 사용법
* 아래와 같은 구조로 script를 작성한다면 현재 login된 user와 현재 report정보로 block의 Server Parameter를 가져올 수 있다.
* label 이름이 BarColor인 text component를 사용할 경우
*
* let 가져올_block_server_parameter getUSLServerParam ("BarColor")
* let BarColor.label "우리회사 장래가 밝습니다."
* let BarColor.labelcolor (getcompattr (COLOR, color))
* let BarColor.mapcolor "yellow"
*/
internal class zMvZ : ReportScriptNode
{
	public zMvZ (OZScriptContext p, int i)
		: base (p, i)
	{
	}

	public zMvZ (int i)
		: base (i)
	{
	}

	/// <summary>
	/// Pops a key and pushes the cached server parameter for it. A missing client, missing
	/// attribute list or missing key all push ScriptValueMarkers.xguQ. Only a non-string key is an error.
	/// </summary>
	public override void interpret ()
	{
		jjtGetChild (0).interpret ();
		object val_ = xgbQ.xn8cQ.pop ();
		if (val_ is string) {
			string key = (string)val_;
			zkjZ c = xgbQ.xzcbQ.xmjbQ.X9kbq ();
			if (c != null) {
				oz.client.util.CJOZAttributeList attributes;
				string value;
				// The attribute list is read under the global cache lock, so it is not read while
				// the cache is being changed.
				lock (oz.cframework.cp.LoginInfo.global_OZCPCache ()) {
					attributes = c.XlFq ();
					if (attributes != null) {
						// find fills this by ref. A non-negative result means the key was found.
						value = String.Empty;
						if (attributes.find (key, ref value) >= 0) {
							xgbQ.xn8cQ.push (value);
						} else {
							xgbQ.xn8cQ.push (ScriptValueMarkers.xguQ);
						}
					} else {
						xgbQ.xn8cQ.push (ScriptValueMarkers.xguQ);
					}
				}
			} else {
				xgbQ.xn8cQ.push (ScriptValueMarkers.xguQ);
				return;
			}
		} else
			throw new OZScriptException (xlQ, xe8cQ, 2, xgbQ.xqQ + ":getUSLServerParam: argument must be string: ", val_, null, null);
	}
}
