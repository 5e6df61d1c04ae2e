using SyvaNex.AlmeLor;
using Xunit;

namespace SyvaNex.Tests
{
    public class JStrTests
    {
        [Fact]
        public void Seperate_Char_Reverse_Splits_At_The_Last_Delimiter()
        {
            JStr.JStr_Seperate_Char_Reverse("a/b/c", '/', out string last, out string rest);
            Assert.Equal("c", last);
            Assert.Equal("a/b", rest);

            JStr.JStr_Seperate_Char_Reverse("abc", '/', out last, out rest);
            Assert.Equal("", last);
            Assert.Equal("abc", rest);
        }

        [Fact]
        public void To_Int_Refuses_What_Is_Not_A_Number()
        {
            Assert.True(JStr.JStr_To_Int("42", out int value));
            Assert.Equal(42, value);
            Assert.True(JStr.JStr_To_Int("0x1F", out value));
            Assert.Equal(31, value);
            Assert.False(JStr.JStr_To_Int("4x", out _));
        }
    }
}
