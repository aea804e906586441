/// <summary>
/// Holds the launcher's fixed settings as constants: update server roots, an RSA public key,
/// default program and cache file names, season file names and default label, window and game
/// titles, and account web links.
/// </summary>
internal static class Config
{
    /// <summary>
    /// Set once from Cdn when the class initialises, so pointing updates at Origin instead means
    /// changing this initialiser.
    /// </summary>
    public static readonly string BaseUrl = Cdn;

    public const string Origin = "http://203.0.113.10/jx2update/";
    public const string Cdn    = "http://cdn.launcher-files.example/jx2update/";
    /// <summary>
    /// RSA public key in the RSAKeyValue XML layout that .NET's RSA.FromXmlString accepts, with
    /// base64 Modulus and Exponent elements.
    /// </summary>
    public const string PublicKeyXml =
        "<RSAKeyValue><Modulus>tqJolAe08jCsP5CbOEOPvWWJyHLzXg8VTM2K/e0OyPjGLcIdDRNakPAmdsFjCINZj2DzfWdU3Ohz1aS7dv+0/okzbxdeuvU1mi5uzxv2OPhqjeUdPq+Bv32mPjb5Aniw6T5SER7Alt8uWaeA0hC2ezcS/NNRo9YB9RyFPxcaijXMx6UwAi8QQIg1YX+ceoMAgVr8HnVL5krwOb5uJ0V8JFdggKW4C7mgGnVO6d0Kcf3Q3tczk9Yb7+iVCJe7cX2T4ZXue8qvFp53qggjkgc0FGgWnTon8bmRKcQM12DFyVRTI249/aV8GLMAGvIOvM9y14Cn/+uNtgopoOnc3ZoRcTkACCRXtR5TAYbcSJkrCB8H3JjGcpUzZ+TFNLWRMQkckLfRxY9Y2GxaNx41ZAWeEyMNZliRlq4oIPV+smsstLNoA4yp/Rpz99cbcQOoAKuwScd4EBmzE74A3DeoQAIZK7eve/mMWZ8QPJJOkf2Cgh+edUywkKr0GR9AsvurCVsb</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
    /// <summary>
    /// Fallback program name, also the Manifest.Launch default when the list has no launch= line.
    /// </summary>
    public const string DefaultLaunch = "z.exe";
    public const string CacheFile = "jx2update.cache";

    public const string GameTitle = "JX2 IXLANIA Online";

    public const string WindowTitle = "Jx2 Ixlania";

    public const string ServerName = "S1";

    public const string SeasonFile = "season.txt";

    public const string SeasonCopy = "jx2season.txt";

    public const string DefaultSeason = "Season 0";

    public const string RegisterUrl = "http://203.0.113.10/account/register.php";
    public const string StoreUrl    = "https://store.shop-portal.example/";
    public const string HomeUrl     = "http://203.0.113.10/account/";
    public const string TopUpUrl    = "http://203.0.113.10/account/topup.php";
}
