extern alias OzEngine;

using Xunit;

namespace Enterprise.Tests.Oz
{
    /// <summary>
    /// Rules of the engine's obfuscated global classes that run without WPF: the URL encoding of
    /// parameter values (zwyZ), with its base64 form and its fall-back when the character set is
    /// not known.
    /// </summary>
    public class GlobalEngineObfTests
    {
        [Theory]
        [InlineData("abc-.*09XYZ", "UTF-8", "abc-.*09XYZ")]
        [InlineData("a b", "UTF-8", "a+b")]
        [InlineData("a&b=c", "UTF-8", "a%26b%3Dc")]
        [InlineData("\uD55C\uAE00", "UTF-8", "%ED%95%9C%EA%B8%80")]
        [InlineData("ab?", "base64/UTF-8", "YWI%2F")]
        [InlineData("abc", "base64/no-such-charset", "YWJj")]
        public void AParameterValueIsUrlEncodedInItsCharacterSet(string value, string encoding, string expected)
        {
            Assert.Equal(expected, OzEngine::zwyZ.JavaURLEncode(value, encoding));
        }
    }
}
