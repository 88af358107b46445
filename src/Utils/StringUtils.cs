/*
 * Extension helpers for strings and related values, mostly tolerant of null input; depending on
 * the method, null becomes an empty string, stays null, or counts as empty. Several groups build
 * on one another. The ordered-field readers pick a column from a split line by header name, unwrap
 * and trim it, then parse it. The selector methods turn lambda bodies into member-path strings
 * through one shared text transform, and the string Wrap overload splits text into lines before
 * handing them to the list overload, which packs words. Other members handle case- and
 * trim-insensitive comparison, padding, truncation, accent stripping and fixed-format numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
using MileLio.Commons.Interfaces;
using System.Collections;
using System.Xml.Serialization;
using System.Globalization;

namespace MileLio.Commons.Utils
{
    public static class StringUtils
    {
        /// <summary>
        /// En lugar de preguntar si la cadena es null o alguna otra cosa antes de llamar a este método,
        /// saltese el paso de necesitar la variable para saber si es nula.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsNullOrWhiteSpace(this string str)
        {
            return string.IsNullOrWhiteSpace(str);
        }

        /// <summary>
        /// Elimina todos los espacios en blanco de la cadena.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string RemoveAllWhiteSpace(this string str)
        {
            // The input must not be null, since its length sizes the builder; the output can never
            // be longer than the input. char.IsWhiteSpace also matches tabs and line breaks, not
            // just spaces.
            StringBuilder sb = new StringBuilder(str.Length);
            foreach (char c in str)
                if (!char.IsWhiteSpace(c))
                    sb.Append(c);

            return sb.ToString();
        }

        /// <summary>
        /// En lugar de preguntar si la cadena es null o alguna otra cosa antes de llamar a este método,
        /// saltese el paso de necesitar la variable para saber si es nula.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsNullOrEmpty(this string str)
        {
            return string.IsNullOrEmpty(str);
        }

        #region Estaticos

        /// <summary>
        /// IsEmpty - Punto de Extensión
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool IsEmpty<T>(this List<T> list)
        {
            // A null list counts as empty, so callers can skip a separate null check.
            return list == null || !list.Any();
        }

        /// <summary>
        /// Flatten - Punto de Extensión
        /// </summary>
        /// <param name="list"></param>
        /// <param name="separator"></param>
        /// <returns></returns>
        public static string Flatten<T>(this IEnumerable<T> list, string separator)
        {
            // Null input gives null, while an empty sequence gives an empty string.
            if (list == null)
                return null;

            string result = "";
            // Each item is followed by the separator, and the final separator is then cut off. For
            // items 1, 2, 3 with ", " this builds "1, 2, 3, " and returns "1, 2, 3". A null item
            // contributes only its separator.
            foreach (T item in list)
                result += item + separator;

            if (result.EndsWith(separator))
                result = result.Substring(0, result.Length - separator.Length);

            return result;
        }

        #endregion

        /// <summary>
        /// Formatea una cadena usando un formato indicado como parámetro y los valores pasados a formatear en el segundo parámetro.
        /// </summary>
        /// <param name="str"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static string FormatString(this string str, params object[] parameters)
        {
            // Placeholders follow string.Format, so a brace index beyond the supplied parameters
            // throws FormatException.
            return string.Format(str, parameters);
        }

        public static string GetItemFromConnectionString(string connectionStr, string key)
        {
            // Appending "=" makes the search look for the assignment rather than the bare name.
            // The match is case-sensitive.
            key += "=";

            if (String.IsNullOrWhiteSpace(connectionStr))
                return string.Empty;

            try
            {
                // Adding ";" to the copy gives the last item a terminator too. For
                // "Server=db;User=sa" and key "User", the slice from the match is "User=sa;", and
                // the text between "=" and the first ";" is "sa".
                var item = (connectionStr + ";").Substring(connectionStr.IndexOf(key));
                item = item.Substring(key.Length, item.IndexOf(";") - key.Length);
                return item;
            }
            catch
            {
                // A missing key makes IndexOf return -1 and Substring throw, which lands here and
                // yields an empty string, the same result as for a blank connection string.
                return String.Empty;
            }
        }

        /// <summary>
        /// Agrega espacios en blanco a la izquierda hasta conseguir el ancho especificado
        /// </summary>
        /// <param name="str"></param>
        /// <param name="totalWidth"></param>
        /// <param name="paddingChar"></param>
        /// <returns></returns>
        public static string PadLeftWithNull(this string str, int totalWidth, char paddingChar = ' ')
        {
            // Null pads as an empty string, so the result is all padding. A string already at or
            // past totalWidth comes back unchanged.
            if (str == null)
                str = "";
            return str.PadLeft(totalWidth, paddingChar);
        }

        /// <summary>
        /// Agrega espacios en blanco a la derecha hasta conseguir el ancho especificado
        /// </summary>
        /// <param name="str"></param>
        /// <param name="totalWidth"></param>
        /// <param name="paddingChar"></param>
        /// <returns></returns>
        public static string PadRightWithNull(this string str, int totalWidth, char paddingChar = ' ')
        {
            // Same null handling as PadLeftWithNull, but padding on the right.
            if (str == null)
                str = "";
            return str.PadRight(totalWidth, paddingChar);
        }

        public static string LimitMaxLength(this string str, int maxLength, bool trauncateEnd = true)
        {
            // Null becomes an empty string. With trauncateEnd true the first maxLength characters
            // are kept, otherwise the last ones: "abcdef" with 4 gives "abcd" or "cdef".
            if (str == null)
                return "";

            if (str.Length > maxLength)
            {
                if (trauncateEnd)
                    return str.Substring(0, maxLength);
                else
                    return str.Substring(str.Length - maxLength);
            }

            return str;
        }

        public static string QuitSpaces_Dots_Dash(this string str)
        {
            if (str == null)
                return "";

            // Only the plain space, dot and hyphen characters are removed; tabs and other
            // whitespace stay.
            return str.Replace(" ", "").Replace(".", "").Replace("-", "");
        }

        public static string ToEnUsString(this double number)
        {
            // Always two decimals with a dot separator and no grouping, whatever the thread
            // culture; 1234.5 gives "1234.50", and extra digits are rounded by the format.
            return number.ToString("0.00", new CultureInfo("en-US"));
        }

        public static string ToEnUsString(this decimal number)
        {
            return number.ToString("0.00", new CultureInfo("en-US"));
        }

        /// <summary>
        /// str must not be null. It is read as ASCII, so each non-ASCII character becomes ? before
        /// hashing. The 16 hash bytes are then decoded as ASCII text rather than hex, so bytes
        /// above 127 also become ? and control characters can appear. With removeEscapeCharacters
        /// true, the characters listed in RemoveEscapeCharacters are dropped, leaving 16 characters
        /// or fewer.
        /// </summary>
        public static string EncryptMD5(this string str, bool removeEscapeCharacters = true)
        {
            System.Byte[] bs = System.Text.Encoding.ASCII.GetBytes(str);
            using (System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider())
                bs = md5.ComputeHash(bs);
            string s = System.Text.Encoding.ASCII.GetString(bs);
            if (removeEscapeCharacters)
                return RemoveEscapeCharacters(s);
            else
                return s;
        }

        public static string RemoveEscapeCharacters(this string str)
        {
            // Removes double and single quotes, backslash, carriage return, line feed, tab, bell,
            // backspace, form feed and vertical tab; other control characters pass through.
            return str.Replace("\"", "").Replace("'", "").Replace("\\", "").Replace("\r", "").Replace("\n", "").Replace("\t", "").Replace("\u0007", "").Replace("\u0008", "").Replace("\u000C", "").Replace("\u000B", "");
        }

        /// <summary>
        /// Si el valor es null, devuelve null, hace Trim() sino.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string TrimOrEmpty(this string str)
        {
            if (str == null)
                return null;
            return str.Trim();
        }

        /// <summary>
        /// EqualsIgnoreCase + Trim punto de extensión
        /// </summary>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        /// <returns></returns>
        public static bool EqualsIgnoreCaseTrimmed(this string str1, string str2)
        {
            // Null and whitespace-only strings compare equal to each other and to the empty
            // string. ToUpper follows the current culture, so results can vary with it.
            if (str1 == null)
                str1 = "";
            str1 = str1.Trim().ToUpper();

            if (str2 == null)
                str2 = "";
            str2 = str2.Trim().ToUpper();

            return str1.Equals(str2);
        }

        /// <summary>
        /// EqualsIgnoreCase punto de extensión
        /// </summary>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        /// <returns></returns>
        public static bool EqualsIgnoreCase(this string str1, string str2)
        {
            // Null is treated as empty, so null equals "". There is no trimming, so "a " and "A"
            // differ.
            if (str1 == null) str1 = "";
            str1 = str1.ToUpper();

            if (str2 == null) str2 = "";
            str2 = str2.ToUpper();

            return str1.Equals(str2);
        }

        public static string ToStringOrEmpty(this object obj)
        {
            // Null input returns null; any other object gives its own ToString result.
            if (obj == null)
                return null;

            return obj.ToString();
        }

        /// <summary>
        /// Returns the member path after the lambda parameter, so x =&gt; x.Cliente.Nombre gives
        /// "Cliente.Nombre".
        /// </summary>
        public static string ParamAsString<T>(this Expression<Func<T, object>> selector)
        {
            return TransformSelector(selector);
        }

        /// <summary>
        /// Keeps only the last member name, so x =&gt; x.Cliente.Nombre gives "Nombre".
        /// </summary>
        public static string RaisePropertyChangedAsString<T>(this Expression<Func<T, object>> selector)
        {
            return TransformSelector(selector, useFirstIndexOf: false);
        }

        public static string ParamAsString<T, T2>(this Expression<Func<T, T2>> selector)
        {
            return TransformSelector(selector);
        }

        /// <summary>
        /// Overload for selectors typed to ISTEntity, so such members can be named without a cast
        /// to object.
        /// </summary>
        public static string ParamAsString<T>(this Expression<Func<T, ISTEntity>> selector)
        {
            return TransformSelector(selector);
        }

        public static string ParamsToString(this string[] selectors)
        {
            // Joins with ", " and drops the trailing pair, so {"A","B"} gives "A, B". A null or
            // empty array gives an empty string.
            string result = "";
            if (selectors != null)
            {
                foreach (var s in selectors)
                    result += s + ", ";

                if (result.Length > 1)
                    result = result.Substring(0, result.Length - 2);
            }
            return result;
        }

        private static string TransformSelector(LambdaExpression selector, bool useFirstIndexOf = true)
        {
            // Works on the text of the lambda body rather than walking the expression tree. The
            // get_Item(0) indexer text and the Convert wrapper that appears when a value-type
            // member is boxed to object are stripped, and every closing parenthesis goes with
            // them. For example, Convert(x.Edad) becomes x.Edad, and x.Lineas.get_Item(0).Nombre
            // becomes x.Lineas.Nombre.
            var originalString = selector.Body.ToString();

            originalString = originalString.Replace("get_Item(0).", "");
            originalString = originalString.Replace("Convert(", "").Replace(")", "");

            int pos;
            // With no dot in the text, IndexOf gives -1 and the whole string is returned.
            if (useFirstIndexOf)
            {
                pos = originalString.IndexOf(".");
                return originalString.Substring(pos + 1);
            }
            else
            {
                pos = originalString.LastIndexOf(".");
                return originalString.Substring(pos + 1);
            }
        }

        public static string[] ParamsAsString<T>(this Expression<Func<T, object>>[] selectors)
        {
            // A null array gives null. Otherwise each selector maps in order to its member path,
            // so output positions line up with the input.
            if (selectors == null)
                return null;

            string[] fields = new string[selectors.Length];
            for (int i = 0; i < selectors.Length; i++)
                fields[i] = ParamAsString<T>(selectors[i]);

            return fields;
        }

        public static string[] ParamsAsString<T>(this Expression<Func<T, ISTEntity>>[] selectors)
        {
            if (selectors == null)
                return null;

            string[] fields = new string[selectors.Length];
            for (int i = 0; i < selectors.Length; i++)
                fields[i] = ParamAsString<T>(selectors[i]);

            return fields;
        }

        public static string GetToken(this string[] array, int index, bool eliminarComillas = true, bool trim = true)
        {
            // A negative index, such as -1 from a failed name lookup, returns null instead of
            // throwing. An index past the end throws, with the index and array length in the
            // message.
            if (index >= 0)
            {
                if (index >= array.Length)
                    throw new Exception(String.Format("Error de índices: No existe el indice {0} en un array de {1}", index, array.Length));

                string str = array[index];

                // Surrounding double quotes are removed only when present at both ends, as in a
                // quoted CSV field.
                if (eliminarComillas && str.StartsWith("\"") && str.EndsWith("\""))
                    str = str.Substring(1, str.Length - 2);

                if (trim)
                    str = str.TrimOrEmpty();

                return str;
            }
            return null;
        }

        public static string GetStringTokenFromOrderedFields(this string[] array, List<string> orderedFields, string fieldName, bool required)
        {
            // orderedFields gives each column's position by name, and the value sits at the same
            // index in array. An unknown name yields index -1 and so null, which throws
            // ArgumentNullException naming the field when required is true.
            var index = orderedFields.IndexOf(fieldName);
            var str = array.GetToken(index, eliminarComillas: true, trim: true);
            if (required && str.IsNullOrWhiteSpace())
                throw new ArgumentNullException(fieldName);
            return str;
        }

        public static decimal? GetDecimalTokenFromOrderedFields(this string[] array, List<string> orderedFields, string fieldName, bool required)
        {
            // Blank optional fields give null. decimal.Parse uses the current culture for
            // separators and throws FormatException on text it cannot read.
            var str = array.GetStringTokenFromOrderedFields(orderedFields, fieldName, required);
            if (str.IsNullOrWhiteSpace())
                return null;

            // elimino signo $
            return decimal.Parse(str.Replace("$", ""));
        }

        public static long? GetLongTokenFromOrderedFields(this string[] array, List<string> orderedFields, string fieldName, bool required)
        {
            // Same flow as the decimal reader but parsing a long, so text with a decimal point
            // throws FormatException.
            var str = array.GetStringTokenFromOrderedFields(orderedFields, fieldName, required);
            if (str.IsNullOrWhiteSpace())
                return null;

            // elimino signo $
            return long.Parse(str.Replace("$", ""));
        }

        public static bool? GetBooleanTokenFromOrderedFields(this string[] array, List<string> orderedFields, string fieldName, bool required)
        {
            // Only the words GetBoolean recognizes are accepted; any other text throws
            // InvalidOperationException.
            var str = array.GetStringTokenFromOrderedFields(orderedFields, fieldName, required);
            if (str.IsNullOrWhiteSpace())
                return null;

            return str.GetBoolean();
        }

        public static string LastCharacters(this string str, int charactersToTake)
        {
            // Trims first, so surrounding spaces don't count: "  12345 " with 3 gives "345". Null
            // gives an empty string, and a string shorter than charactersToTake is returned whole.
            str = str.TrimOrEmpty();
            if (str == null)
                return "";

            if (str.Length < charactersToTake)
                return str;

            return str.Substring(str.Length - charactersToTake);
        }

        public static string ToUniversalCharacters(this string texto)
        {
            // Null becomes empty. Apostrophes become spaces, then vowels with acute, grave,
            // diaeresis or circumflex accents, plus ñ and ç, in both cases, are replaced by their
            // plain letters. Other accented letters are left as they are.
            if (texto == null)
                return "";

            texto = texto.Replace("'", " ");

            texto = texto.Replace("á", "a");
            texto = texto.Replace("é", "e");
            texto = texto.Replace("í", "i");
            texto = texto.Replace("ó", "o");
            texto = texto.Replace("ú", "u");
            texto = texto.Replace("ñ", "n");
            texto = texto.Replace("ç", "c");

            texto = texto.Replace("Á", "A");
            texto = texto.Replace("É", "E");
            texto = texto.Replace("Í", "I");
            texto = texto.Replace("Ó", "O");
            texto = texto.Replace("Ú", "U");
            texto = texto.Replace("Ñ", "N");
            texto = texto.Replace("Ç", "C");

            texto = texto.Replace("à", "a");
            texto = texto.Replace("è", "e");
            texto = texto.Replace("ì", "i");
            texto = texto.Replace("ò", "o");
            texto = texto.Replace("ù", "u");

            texto = texto.Replace("À", "A");
            texto = texto.Replace("È", "E");
            texto = texto.Replace("Ì", "I");
            texto = texto.Replace("Ò", "O");
            texto = texto.Replace("Ù", "U");

            texto = texto.Replace("ä", "a");
            texto = texto.Replace("ë", "e");
            texto = texto.Replace("ï", "i");
            texto = texto.Replace("ö", "o");
            texto = texto.Replace("ü", "u");

            texto = texto.Replace("Ä", "A");
            texto = texto.Replace("Ë", "E");
            texto = texto.Replace("Ï", "I");
            texto = texto.Replace("Ö", "O");
            texto = texto.Replace("Ü", "U");

            texto = texto.Replace("â", "a");
            texto = texto.Replace("ê", "e");
            texto = texto.Replace("î", "i");
            texto = texto.Replace("ô", "o");
            texto = texto.Replace("û", "u");

            texto = texto.Replace("Â", "A");
            texto = texto.Replace("Ê", "E");
            texto = texto.Replace("Î", "I");
            texto = texto.Replace("Ô", "O");
            texto = texto.Replace("Û", "U");

            return texto;
        }

        public static string ToFiscalCharacters(this string texto)
        {
            if (texto == null)
                return "";

            // Unlike ToUniversalCharacters, lowercase acute vowels, ñ and Ñ are kept and
            // apostrophes stay. Uppercase acute vowels lose their accent, the acute accent mark
            // becomes an apostrophe, and a vertical bar becomes a hyphen. The grave, diaeresis and
            // circumflex groups and ç are handled as in ToUniversalCharacters.
            texto = texto.Replace("Á", "A");
            texto = texto.Replace("É", "E");
            texto = texto.Replace("Í", "I");
            texto = texto.Replace("Ó", "O");
            texto = texto.Replace("Ú", "U");
            texto = texto.Replace("Ô", "O");
            texto = texto.Replace("´", "'");
            texto = texto.Replace("|", "-");

            texto = texto.Replace("ç", "c");
            texto = texto.Replace("Ç", "C");

            texto = texto.Replace("à", "a");
            texto = texto.Replace("è", "e");
            texto = texto.Replace("ì", "i");
            texto = texto.Replace("ò", "o");
            texto = texto.Replace("ù", "u");

            texto = texto.Replace("À", "A");
            texto = texto.Replace("È", "E");
            texto = texto.Replace("Ì", "I");
            texto = texto.Replace("Ò", "O");
            texto = texto.Replace("Ù", "U");

            texto = texto.Replace("ä", "a");
            texto = texto.Replace("ë", "e");
            texto = texto.Replace("ï", "i");
            texto = texto.Replace("ö", "o");
            texto = texto.Replace("ü", "u");

            texto = texto.Replace("Ä", "A");
            texto = texto.Replace("Ë", "E");
            texto = texto.Replace("Ï", "I");
            texto = texto.Replace("Ö", "O");
            texto = texto.Replace("Ü", "U");

            texto = texto.Replace("â", "a");
            texto = texto.Replace("ê", "e");
            texto = texto.Replace("î", "i");
            texto = texto.Replace("ô", "o");
            texto = texto.Replace("û", "u");

            texto = texto.Replace("Â", "A");
            texto = texto.Replace("Ê", "E");
            texto = texto.Replace("Î", "I");
            texto = texto.Replace("Ô", "O");
            texto = texto.Replace("Û", "U");

            return texto;
        }

        /// <summary>
        /// Centra un texto:
        ///      -Si el texto recibido es mayor o igual que el length indicado, no hace nada. 
        ///      -Si el texto es null, agrega la cantidad de espacios indicada por length.
        ///      -Si el texto es suficientemente corto, lo agrega espacios a izquierda y derecha
        ///          para asegurar que el indicado queda centrado. Al añadir estos espacios, podría superar
        ///          la cantidad de caracteres máxima de lenght, nunca llegaría a tener length+2. En estos
        ///          casos, el método aún no asegura la centralidad del texto indicado.
        /// </summary>
        /// <param name="texto"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string CenterWithSpaces(this string texto, int length)
        {
            if (texto == null)
                return "".PadLeft(length, ' ');

            if (texto.Length >= length)
                return texto;

            // Half the shortfall, rounded down, is added on each side, so an odd shortfall leaves
            // the result one character short. "abc" with 8 gets 2 spaces each side, giving "  abc
            // " with 7 characters, and a shortfall of 1 adds nothing.
            var espaciosNecesarios = (length - texto.Length) / 2;

            var resultado = texto.PadLeft(texto.Length + espaciosNecesarios);
            if (resultado.Length >= length)
                return resultado;

            return resultado.PadRight(resultado.Length + espaciosNecesarios);
        }

        public static bool? GetBoolean(this string texto)
        {
            if (texto == null)
                return null;

            // Matching is exact after upper-casing with the current culture, with no trimming, so
            // " si" throws. Null returns null.
            texto = texto.ToUpper();

            string[] trues = { "SI", "S", "YES", "TRUE", "VERDADERO", "1" };
            string[] falses = { "NO", "N", "FALSE", "FALSO", "0" };

            if (trues.Contains(texto))
                return true;

            if (falses.Contains(texto))
                return false;

            throw new InvalidOperationException(String.Format("No es posible convertir \"{0}\" a un valor boleano", texto));
        }

        /// <summary>
        /// Only ASCII 0 to 9 count, so signs, separators and other Unicode digits return false. An
        /// empty string returns true, and null throws.
        /// </summary>
        public static bool IsDigitsOnly(this string texto)
        {
            foreach (char c in texto)
            {
                if (c < '0' || c > '9')
                    return false;
            }

            return true;
        }

        public static List<string> Wrap(this string input, int maxLineLength, char? lineSeparator = null)
        {
            List<string> lines; 
            // With a separator, the input is split on it first and empty pieces are dropped;
            // without one, the whole string is a single line.
            if(lineSeparator.HasValue)
                lines = input.Split(new char[] { lineSeparator.Value }, StringSplitOptions.RemoveEmptyEntries).ToList();
            else
                lines = new List<string> { input } ;

            return Wrap(lines, maxLineLength);
        }

        public static List<string> Wrap(this List<string> input, int maxLineLength)
        {
            List<string> lines = new List<string>();
            string[] parts;
            StringBuilder sbLine;

            // Each line is split on single spaces, and words are packed greedily into new lines.
            // Every emitted line keeps a trailing space, and a word longer than the limit sits
            // alone on its line without being broken. For "uno dos tres" with 8, "uno dos" is 7 so
            // both words stay together, while "uno dos tres" is 12, giving "uno dos " and "tres ".
            foreach (string s in input)
            {
                parts = s.Split(new char[] { ' ' });
                sbLine = new StringBuilder();

                foreach (string s2 in parts)
                {
                    // The check counts the builder's trailing space plus the new word, so a kept
                    // line with its final space is at most maxLineLength long unless one word
                    // alone exceeds it.
                    if (sbLine.Length > 0 && (sbLine + s2).Length >= maxLineLength)
                    {
                        lines.Add(sbLine.ToString());
                        sbLine = new StringBuilder();
                    }

                    sbLine.AppendFormat("{0} ", s2);
                }

                // Consecutive spaces yield empty words, and each one adds a lone space to the
                // line.
                if (sbLine.Length > 0)
                    lines.Add(sbLine.ToString());

            }

            return lines;
        }
    }
}
