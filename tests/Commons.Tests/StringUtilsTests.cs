/*
 * Tests the StringUtils extensions used for tickets and imports. They cover padding, centring and
 * truncation, word wrapping, and reading typed tokens from a delimited line. They also cover
 * Spanish and English booleans, character replacement for printers, MD5 hashing, connection-string
 * items and list joining.
 */
using System;
using System.Collections.Generic;
using MileLio.Commons.Utils;
using Xunit;

namespace MileLio.Commons.Tests
{
    public class StringUtilsTests
    {
        [Fact]
        public void PadsCentresAndLimitsTicketText()
        {
            // A null string is padded as if it were empty.
            Assert.Equal("   ", ((string)null).PadLeftWithNull(3));
            Assert.Equal("ab--", "ab".PadRightWithNull(4, '-'));
            Assert.Equal("  ab  ", "ab".CenterWithSpaces(6));
            // Text wider than the width comes back whole from CenterWithSpaces. LimitMaxLength
            // cuts it, keeping the start, or the end when passed false.
            Assert.Equal("abcdef", "abcdef".CenterWithSpaces(4));
            Assert.Equal("abcd", "abcdef".LimitMaxLength(4));
            Assert.Equal("cdef", "abcdef".LimitMaxLength(4, false));
            // Trailing spaces are dropped before the last characters are taken: the result is ef,
            // not f plus a space.
            Assert.Equal("ef", " abcdef ".LastCharacters(2));
        }

        [Fact]
        public void WrapsWordsIntoLinesShorterThanTheMaximum()
        {
            // Every word carries a trailing space, and the given separator splits words like a
            // space. With width 9, tres plus cuatro would be 12 characters, so cuatro goes to its
            // own line. A word longer than the width is kept whole.
            Assert.Equal(new List<string> { "uno dos ", "tres ", "cuatro " }, "uno dos|tres cuatro".Wrap(9, '|'));
            Assert.Equal(new List<string> { "palabralarga ", "dos " }, "palabralarga dos".Wrap(5));
        }

        [Fact]
        public void ReadsTokensOfADelimitedLine()
        {
            // Split gives four tokens, the last one empty, matched by position to campos. The
            // quotes around A1 are removed, the spaces and dollar sign around 15 still parse as
            // 15, and SI reads as true.
            string[] line = "\"A1\"; $15 ;SI;".Split(';');
            var campos = new List<string> { "Codigo", "Precio", "Activo", "Nombre" };

            Assert.Equal("A1", line.GetStringTokenFromOrderedFields(campos, "Codigo", true));
            Assert.Equal(15m, line.GetDecimalTokenFromOrderedFields(campos, "Precio", true));
            Assert.True(line.GetBooleanTokenFromOrderedFields(campos, "Activo", true));
            Assert.Equal("", line.GetStringTokenFromOrderedFields(campos, "Nombre", false));
            Assert.Null(line.GetDecimalTokenFromOrderedFields(campos, "Nombre", false));
            Assert.Null(line.GetLongTokenFromOrderedFields(campos, "Nombre", false));
            Assert.Null(line.GetBooleanTokenFromOrderedFields(campos, "Nombre", false));
            // With required true, the empty field throws ArgumentNullException instead of
            // returning empty or null.
            Assert.Throws<ArgumentNullException>(() => line.GetStringTokenFromOrderedFields(campos, "Nombre", true));
            // A negative index returns null, but index 4, past the last token at 3, throws exactly
            // Exception.
            Assert.Null(line.GetToken(-1));
            Assert.Throws<Exception>(() => line.GetToken(4));
        }

        [Fact]
        public void ParsesBooleansInSpanishAndEnglish()
        {
            // Spanish and English words are accepted without regard to case, null gives null, and
            // an unknown word throws InvalidOperationException.
            Assert.True("si".GetBoolean());
            Assert.False("Falso".GetBoolean());
            Assert.Null(((string)null).GetBoolean());
            Assert.Throws<InvalidOperationException>(() => "quizas".GetBoolean());
        }

        [Fact]
        public void ReplacesCharactersThatTicketsCannotPrint()
        {
            // ToUniversalCharacters strips accents and turns ñ into n. ToFiscalCharacters keeps ñ
            // but maps accented capitals, the acute accent, the vertical bar and ç to plain
            // characters.
            Assert.Equal("Pena Nino Aaeu", "Peña Niño Àäêü".ToUniversalCharacters());
            Assert.Equal("AEIO 'x-yc niño", "ÁÉÍÔ ´x|yç niño".ToFiscalCharacters());
            Assert.Equal("cafe", "cafè".ToUniversalCharacters());
            Assert.Equal("cafe", "cafè".ToFiscalCharacters());
        }

        [Fact]
        public void HashesAndReadsConnectionStringItems()
        {
            // Only determinism and that different input gives a different hash are checked, not
            // the hash text itself.
            Assert.Equal("abc".EncryptMD5(), "abc".EncryptMD5());
            Assert.NotEqual("abc".EncryptMD5(), "abd".EncryptMD5());
            Assert.Equal("srv", StringUtils.GetItemFromConnectionString("Data Source=srv;User id=sa;", "Data Source"));
            // A key that is absent gives an empty string, and the last item is read even without a
            // trailing semicolon.
            Assert.Equal("", StringUtils.GetItemFromConnectionString("Data Source=srv;", "Password"));
            Assert.Equal("clave", StringUtils.GetItemFromConnectionString("Data Source=srv;Password=clave", "Password"));
        }

        [Fact]
        public void JoinsListsWithSeparators()
        {
            // ParamsToString joins with a comma and a space; Flatten uses the separator it is
            // given.
            Assert.Equal("Nombre, Codigo", new[] { "Nombre", "Codigo" }.ParamsToString());
            Assert.Equal("a;b", new[] { "a", "b" }.Flatten(";"));
        }
    }
}
