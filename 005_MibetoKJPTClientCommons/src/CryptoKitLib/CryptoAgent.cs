namespace CryptoKitLib
{
	/// <summary>
	/// The CFCA CryptoKit certificate agent as the CA login hands it over (a USB key device, so a
	/// plain stand-in here): only the members Common calls.
	/// </summary>
	public interface CryptoAgent
	{
		bool SelectSignCert(string subjectKeyword, string issuerKeyword, string serialNumber, string cspName);

		string GetSignCertInfo(string infoType);

		string SignMsgPKCS7(string source, string hashAlg, bool isAttachData);

		string GetLastErrorDesc();

		string GetVersion();
	}
}
