/*
 * Checks which characters URL encoding keeps or escapes, that plus signs and percent escapes,
 * including multi-byte ones, decode back, and that a cut-off escape throws.
 */
using System;
using java.net;
using Xunit;

namespace java.Tests
{
    public class NetTests
    {
        [Fact]
        public void EncodeEscapesEveryByteOutsideTheTable()
        {
            // Letters and digits are escaped here too, while '*', '-', '.' and '_' pass through
            // and a space becomes '+'.
            Assert.Equal("%61+%31*-._%2F%E3%81%82", URLEncoder.Encode("a 1*-._/あ"));
            Assert.Equal("%F0%9F%98%80", URLEncoder.Encode("😀"));
        }

        [Fact]
        public void DecodeTurnsPlusAndMultiByteEscapesBack()
        {
            Assert.Equal("a b/あ", URLDecoder.Decode("a+%62/%E3%81%82"));
            Assert.Equal("a b/あ", URLDecoder.Decode(URLEncoder.Encode("a b/あ")));
            Assert.Equal("😀 😀", URLDecoder.Decode("😀+%F0%9F%98%80"));
        }

        [Fact]
        public void DecodeThrowsOnACutOffEscape()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => URLDecoder.Decode("%4"));
        }
    }
}
