/*
 * LicenseSigner signs and verifies the XML bytes of a licence storage object with RSA over a SHA-1
 * hash. SignLicense writes the signature into the object's LicencjaXMLSignature, and VerifyLicense
 * checks that same field against LicencjaXMLBytes. Keys arrive as XML strings rooted at
 * RSAKeyValue, with Base64 element values. They are parsed by hand into RSAParameters: all private
 * parts for signing, and only the modulus and exponent for verifying.
 */
using System;
using System.Security.Cryptography;
using System.Xml;

/// <summary>
/// Klasa funkcji na dokumencie licencji
/// </summary>
internal sealed class LicenseSigner
{
    /// <summary>
    /// Dokument licencji
    /// </summary>
    private GalsatorControls.License.LicencjaStorage doclicencja;

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="docLicencja">Dokument licencji</param>
    public LicenseSigner(GalsatorControls.License.LicencjaStorage docLicencja)
    {
        // Only a reference is kept, so signing changes the caller's storage object directly.
        this.doclicencja = docLicencja;
    }

    /// <summary>
    /// Tworzy podpis wartości
    /// </summary>
    /// <param name="xmlPrivateKeySource">Plik kluczy z kluczami prywatnymi</param>
    public void SignLicense(string xmlPrivateKeySource)
    {
        // The imported parameters replace the generated key, so the modulus from the XML fixes the
        // key actually used.
        RSACryptoServiceProvider RSA = new RSACryptoServiceProvider(512);
        RSA.ImportParameters(GetRsaParameters(xmlPrivateKeySource));
        // The data is hashed with the SHA-1 algorithm
        // by the SignData() method.
        SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();

        // This overwrites any earlier signature. If LicencjaXMLBytes change after this call,
        // VerifyLicense will return false.
        doclicencja.LicencjaXMLSignature = RSA.SignData(doclicencja.LicencjaXMLBytes, sha1);            
    }

    /// <summary>
    /// Sprawdza poprawność podpisu
    /// </summary>
    /// <param name="xMLPublicKeySource">Plik z kluczami publicznymi</param>
    /// <returns>true jeżeli podpis poprawny</returns>
    public bool VerifyLicense(string xMLPublicKeySource)
    {
        RSACryptoServiceProvider RSA = new RSACryptoServiceProvider(512);
        RSA.ImportParameters(GetRsaPublicParameters(xMLPublicKeySource));
        SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
        // VerifyData returns false on a mismatch rather than throwing, so a wrong key or altered
        // bytes simply yields false.
        return RSA.VerifyData(doclicencja.LicencjaXMLBytes, sha1, doclicencja.LicencjaXMLSignature);
    }

    /// <summary>
    /// Opakowuje zserializowany klucz
    /// </summary>
    /// <param name="xmlPubKey">Zserializowany klucz publiczny</param>
    /// <returns>Obiekt klucza publicznego</returns>
    private static RSAParameters GetRsaPublicParameters(string xmlPubKey)
    {
        XmlDocument xmlPubDoc = new XmlDocument();
        // With no resolver set, LoadXml does not fetch external DTDs or entities referenced by the
        // key string.
        xmlPubDoc.XmlResolver = null;

        xmlPubDoc.LoadXml(xmlPubKey);

        // The XPath is relative to the document, so the root element must be RSAKeyValue. A
        // missing element makes SelectSingleNode return null and InnerText throw, and
        // Convert.FromBase64String throws FormatException on invalid text.
        string e = xmlPubDoc.SelectSingleNode("RSAKeyValue/Exponent").InnerText;
        string m = xmlPubDoc.SelectSingleNode("RSAKeyValue/Modulus").InnerText;

        RSAParameters parameters = new RSAParameters();
        parameters.Exponent = Convert.FromBase64String(e);
        parameters.Modulus = Convert.FromBase64String(m);

        return parameters;
    }

    /// <summary>
    /// This requires all eight private-key elements. The P, Q, DP, DQ and InverseQ values must
    /// match the modulus for signing to succeed.
    /// </summary>
    private static RSAParameters GetRsaParameters(string xmlPrivateKey)
    {
        XmlDocument xmlPrivateDoc = new XmlDocument();
        xmlPrivateDoc.XmlResolver = null;

        xmlPrivateDoc.LoadXml(xmlPrivateKey);

        string d = xmlPrivateDoc.SelectSingleNode("RSAKeyValue/D").InnerText;
        string dp = xmlPrivateDoc.SelectSingleNode("RSAKeyValue/DP").InnerText;
        string dq = xmlPrivateDoc.SelectSingleNode("RSAKeyValue/DQ").InnerText;
        string e = xmlPrivateDoc.SelectSingleNode("RSAKeyValue/Exponent").InnerText;
        string ic = xmlPrivateDoc.SelectSingleNode("RSAKeyValue/InverseQ").InnerText;
        string m = xmlPrivateDoc.SelectSingleNode("RSAKeyValue/Modulus").InnerText;
        string p = xmlPrivateDoc.SelectSingleNode("RSAKeyValue/P").InnerText;
        string q = xmlPrivateDoc.SelectSingleNode("RSAKeyValue/Q").InnerText;

        RSAParameters parameters = new RSAParameters();
        parameters.D = Convert.FromBase64String(d);
        parameters.DP = Convert.FromBase64String(dp);
        parameters.DQ = Convert.FromBase64String(dq);
        parameters.Exponent = Convert.FromBase64String(e);
        parameters.InverseQ = Convert.FromBase64String(ic);
        parameters.Modulus = Convert.FromBase64String(m);
        parameters.P = Convert.FromBase64String(p);
        parameters.Q = Convert.FromBase64String(q);

        return parameters;
    }
}
