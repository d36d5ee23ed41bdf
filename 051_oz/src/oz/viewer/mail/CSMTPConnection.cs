using System;
using System.Net;
using System.Net.Mail;

using common;


namespace oz.viewer.mail
{
/// <summary>
/// 메일 전송하는 Connection 클래스.
/// </summary>
/// <remarks>
/// ・Smtp Secure Email Transmission<br></br>
///	　　ssl : ssl protocol used (protocol version 3.0)<br></br>
///	　　tls : security layer used (description versions 1.0)
/// </remarks>
class CSMTPConnection
{
	bool m_isSSL;

	string errorMessage;
	int m_nEncryptedConnectionType;

	SmtpClient smtpClient;
	MailMessage message;

	public MailMessage getMessage() {
		return message; 
	}

	public CSMTPConnection (int nEncryptedConnectionType)
	{

		this.m_nEncryptedConnectionType = nEncryptedConnectionType;
	}

	/**
	 * 메일 서버로부터 응답 받은 메시지를 문자열로 Return 한다.<br>
	 * 
	 * @exception -
	 * @param -
	 * @return strMsg - 문자열 형식으로 반환된 응답 메시지
	 */
	public string GetLastCommandResponse ()
	{
		return errorMessage;
	}

	/**
	 * 전송할 수 있는 경로나 서버가 설정 되어 있는지를 확인한다.<br>
	 * 
	 * @exception -
	 * @param str_IP,number_Port,isauth,str_ID,str_PW in order IP , Port , is it to be authenticated or not , ID , PW
	 * @return true - 전송할 수 있을 경우 , false - 전송할 수 없는 경우
	 */
	public bool Connect (string getServerIP, int getServerPort, bool isAuth, String smtpID, string smtpPW)                   // IP , Port
	{
		try {
			smtpClient = new SmtpClient();
			smtpClient.Host = getServerIP;
			smtpClient.Port = getServerPort;
			
			// Types 2 (ssl) and 3 (tls) both turn on SmtpClient.EnableSsl. Once set, m_isSSL stays
			// true on later calls.
			if(m_nEncryptedConnectionType==3|| m_nEncryptedConnectionType==2)
				m_isSSL = true;
			
			smtpClient.EnableSsl = m_isSSL;
			smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
			
			if(isAuth)
			{
				smtpClient.Credentials = new NetworkCredential(smtpID, smtpPW);
			}
 
			message = new MailMessage ();

			return true;

		} catch (System.Exception e) {
			errorMessage = JavaStringMethods.getMessage (e);
			return false;
		}
	}

	/**
	 * 메일을 전송 한다.<br>
	 * 
	 * @exception -
	 * @param m_SMTP 메시지 생성자를 통해 전송하고자 하는 메시지를 가진 객체
	 * @return true - 성공 , false - 실패
	 */
	public bool SendMessage (CSMTPMessage m)
	{
		try {
				// Sends the message built up in this object; the argument m is not used.
				smtpClient.Send(message);
			return true;
		} catch (System.Exception e) {
			// The inner exception is preferred because it usually carries the server's or socket's
			// actual reason.
			if (null == e.InnerException) {
				errorMessage = JavaStringMethods.getMessage (e);
			} else {
				errorMessage = JavaStringMethods.getMessage (e.InnerException);
			}
			return false;
		}
	}

	public void addBody(Attachment part) {
		message.Attachments.Add(part);

	}
}

}
