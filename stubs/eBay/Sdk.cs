// Stand-in for eBay's .NET SDK (eBay.Service.dll): the API context and the SDK's exception, with only the
// members the program uses. The seller's account (eBay's servers) is the local file that SoapApiServerUrl
// names as a file: address; see AccountFile.cs.
using System;
using eBay.Service.Core.Soap;

namespace eBay.Service.Core.Sdk
{
    public class ApiContext
    {
        public ApiCredential ApiCredential { get; } = new ApiCredential();
        public string RuName { get; set; }
        public SiteCodeType Site { get; set; }
        public string SignInUrl { get; set; }
        public string SoapApiServerUrl { get; set; }
        public string XmlApiServerUrl { get; set; }
        public string EPSServerUrl { get; set; }
        public int Timeout { get; set; }
        public string Version { get; set; }
        public ErrorLanguageCodeType ErrorLanguage { get; set; }
    }

    public class ApiCredential
    {
        public ApiAccount ApiAccount { get; } = new ApiAccount();
        public eBayAccount eBayAccount { get; } = new eBayAccount();
        public string eBayToken { get; set; } = "";
    }

    public class ApiAccount
    {
        public string Developer { get; set; }
        public string Application { get; set; }
        public string Certificate { get; set; }
    }

    public class eBayAccount
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    /// <summary>Raised by every call that fails, e.g. when the account file is missing or unreadable.</summary>
    public class SdkException : Exception
    {
        public SdkException(string message, Exception inner = null) : base(message, inner) { }
    }
}
