/*
 * Static helpers for fixed-layout binary records. It reads and writes integers through
 * NetworkList, with writers that can store a value twice; checks text against allowed character
 * sets before encoding it into a field; reads and writes a binary and a text-digit timestamp form;
 * writes and detects an encoding marker; and splits text into three parts with a clamped numeric
 * last part. Readers are lenient and turn invalid dates into DateTime.MinValue, while writers
 * throw IOException or ArgumentException on values they cannot store.
 */
using System;
using System.Text;

namespace WindowsHotfixDownloader
{
    internal static class IconStack
    {
        public const int keywordsPosition = 2048;

        public static uint ConnectPlugin(byte[] buffer, int offset)
        {
            return NetworkList.xp(buffer, offset);
        }

        public static ushort yc(byte[] buffer, int offset)
        {
            return NetworkList.ConnectPlugin(buffer, offset);
        }

        /// <summary>
        /// Stores the value twice: once through NetworkList.ConnectPlugin at offset and once
        /// through NetworkList.DisableSolution right after it, while the matching reader returns
        /// only the first copy.
        /// </summary>
        internal static void ConnectPlugin(byte[] buffer, int offset, uint value)
        {
            NetworkList.ConnectPlugin(value, buffer, offset);
            NetworkList.DisableSolution(value, buffer, offset + ServerLoader.ConnectPlugin(15588));
        }

        internal static void ConnectPlugin(byte[] buffer, int offset, ushort value)
        {
            NetworkList.ConnectPlugin(value, buffer, offset);
            NetworkList.DisableSolution(value, buffer, offset + ServerLoader.ConnectPlugin(15592));
        }

        /// <summary>
        /// Writes a single copy using the same routine as the first half of the two-copy writer.
        /// </summary>
        internal static void DisableSolution(byte[] buffer, int offset, uint value)
        {
            NetworkList.ConnectPlugin(value, buffer, offset);
        }

        internal static void DisableSolution(byte[] buffer, int offset, ushort value)
        {
            NetworkList.ConnectPlugin(value, buffer, offset);
        }

        internal static void ConnectPlugin(byte[] buffer, int offset, int count, string text)
        {
            // Text is checked before any byte is written, so a rejected string leaves the buffer
            // untouched; the count of bytes encoded is discarded.
            if (!ConnectPlugin(text))
                throw new System.IO.IOException(ActionCollection.ConnectPlugin(36682));

            IconStack.ConnectPlugin(buffer, offset, count, ServerLoader.ConnectPlugin(15596) != 0, text, Encoding.ASCII);
        }

        internal static void DisableSolution(byte[] buffer, int offset, int count, string text)
        {
            // Uses the per-character check in DisableSolution(string) instead of the range scan
            // used by the ConnectPlugin variant.
            if (!DisableSolution(text))
                throw new System.IO.IOException(ActionCollection.ConnectPlugin(36781));

            IconStack.ConnectPlugin(buffer, offset, count, ServerLoader.ConnectPlugin(15600) != 0, text, Encoding.ASCII);
        }

        internal static void ConnectPlugin(byte[] buffer, int offset, int count, string text, Encoding encoding)
        {
            if (!ConnectPlugin(text))
                throw new System.IO.IOException(ActionCollection.ConnectPlugin(36682));

            ConnectPlugin(buffer, offset, count, ServerLoader.ConnectPlugin(15604) != 0, text, encoding);
        }

        internal static void DisableSolution(byte[] buffer, int offset, int count, string text, Encoding encoding)
        {
            if (!DisableSolution(text))
                throw new System.IO.IOException(ActionCollection.ConnectPlugin(36781));

            ConnectPlugin(buffer, offset, count, ServerLoader.ConnectPlugin(15608) != 0, text, encoding);
        }

        /// <summary>
        /// Decodes count bytes into a string, then trims the listed character from its end.
        /// </summary>
        internal static string ConnectPlugin(byte[] buffer, int offset, int count, Encoding encoding)
        {
            char[] chars;

            // For the special count the byte is cast straight to a char, so that one byte survives
            // even if the encoding would not decode it.
            if (count == ServerLoader.ConnectPlugin(15612))
            {
                chars = new char[ServerLoader.ConnectPlugin(15616)];
                chars[ServerLoader.ConnectPlugin(15620)] = (char)buffer[offset];
            }
            else
            {
                // A fresh Decoder first counts the characters so the array is exactly sized, then
                // decodes into it from index zero.
                System.Text.Decoder decoder = encoding.GetDecoder();
                chars = new char[decoder.GetCharCount(buffer, offset, count, ServerLoader.ConnectPlugin(15624) != 0)];

                decoder.GetChars(buffer, offset, count, chars, ServerLoader.ConnectPlugin(15628), ServerLoader.ConnectPlugin(15632) != 0);
            }

            string text = new string(chars);
            char[] trimChars = new char[ServerLoader.ConnectPlugin(15636)];
            trimChars[ServerLoader.ConnectPlugin(15640)] = (char)ServerLoader.ConnectPlugin(15644);
            return text.TrimEnd(trimChars);
        }

        internal static int ConnectPlugin(byte[] buffer, int offset, int count, bool pad, string text, Encoding encoding)
        {
            return ConnectPlugin(buffer, offset, count, pad, text, encoding, ServerLoader.ConnectPlugin(15648) != 0);
        }

        internal static int ConnectPlugin(byte[] buffer, int offset, int count, bool pad, string text, Encoding encoding, bool skipCheck)
        {
            System.Text.Encoder encoder = encoding.GetEncoder();
            // Padding appends count copies of a fill character, enough for the encoder to fill
            // every one of the count bytes even when text is short.
            string padded = pad ? string.Concat(text, new string((char)ServerLoader.ConnectPlugin(15652), count)) : text;

            int charsUsed = 0;
            int bytesUsed = 0;
            bool completed = false;
            // Encoder.Convert stops when the output span is full, so charsUsed shows how much of
            // the input fit.
            encoder.Convert(padded.ToCharArray(), ServerLoader.ConnectPlugin(15656), padded.Length, buffer, offset, count, ServerLoader.ConnectPlugin(15660) != 0, out charsUsed, out bytesUsed, out completed);

            if (!skipCheck)
            {
                // Compared with text.Length rather than padded.Length, so only the caller's text
                // must fit; any shortfall in padding is not an error.
                if (charsUsed < text.Length)
                    throw new System.IO.IOException(ActionCollection.ConnectPlugin(36880));
            }

            return bytesUsed;
        }

        /// <summary>
        /// Returns one looked-up flag at the first character outside all five ranges that also
        /// differs from one single allowed value; the other flag is returned when every character
        /// passes, including for empty text. The writers above throw when the result is false.
        /// </summary>
        internal static bool ConnectPlugin(string text)
        {
            for (int index = ServerLoader.ConnectPlugin(15664); index < text.Length; index += ServerLoader.ConnectPlugin(15716))
            {
                if ((IconHelper.ConnectPlugin(text, index) < ServerLoader.ConnectPlugin(15668) || IconHelper.ConnectPlugin(text, index) > ServerLoader.ConnectPlugin(15672)) &&
                    (IconHelper.ConnectPlugin(text, index) < ServerLoader.ConnectPlugin(15676) || IconHelper.ConnectPlugin(text, index) > ServerLoader.ConnectPlugin(15680)) &&
                    (IconHelper.ConnectPlugin(text, index) < ServerLoader.ConnectPlugin(15684) || IconHelper.ConnectPlugin(text, index) > ServerLoader.ConnectPlugin(15688)) &&
                    (IconHelper.ConnectPlugin(text, index) < ServerLoader.ConnectPlugin(15692) || IconHelper.ConnectPlugin(text, index) > ServerLoader.ConnectPlugin(15696)) &&
                    (IconHelper.ConnectPlugin(text, index) < ServerLoader.ConnectPlugin(15700) || IconHelper.ConnectPlugin(text, index) > ServerLoader.ConnectPlugin(15704)) &&
                    IconHelper.ConnectPlugin(text, index) != ServerLoader.ConnectPlugin(15708))
                {
                    return ServerLoader.ConnectPlugin(15712) != 0;
                }
            }

            return ServerLoader.ConnectPlugin(15720) != 0;
        }

        internal static bool DisableSolution(string text)
        {
            for (int index = ServerLoader.ConnectPlugin(15724); index < text.Length; index += ServerLoader.ConnectPlugin(15732))
            {
                // Each character is tested with ConnectPlugin(char), so both methods share one
                // definition of an allowed character.
                if (!ConnectPlugin(IconHelper.ConnectPlugin(text, index)))
                {
                    return ServerLoader.ConnectPlugin(15728) != 0;
                }
            }

            return ServerLoader.ConnectPlugin(15736) != 0;
        }

        internal static bool ConnectPlugin(char character)
        {
            // A character passes when it lies in either of two ranges; otherwise it passes only if
            // it equals one specific value.
            if ((character < ServerLoader.ConnectPlugin(15740) || character > ServerLoader.ConnectPlugin(15744)) &&
                (character < ServerLoader.ConnectPlugin(15748) || character > ServerLoader.ConnectPlugin(15752)))
            {
                return character == ServerLoader.ConnectPlugin(15756);
            }

            return ServerLoader.ConnectPlugin(15760) != 0;
        }

        internal static bool TestBitmap(string text)
        {
            // Same scan shape as ConnectPlugin(string), but with two ranges and three single
            // allowed values.
            for (int index = ServerLoader.ConnectPlugin(15764); index < text.Length; index += ServerLoader.ConnectPlugin(15800))
            {
                if ((IconHelper.ConnectPlugin(text, index) < ServerLoader.ConnectPlugin(15768) || IconHelper.ConnectPlugin(text, index) > ServerLoader.ConnectPlugin(15772)) &&
                    (IconHelper.ConnectPlugin(text, index) < ServerLoader.ConnectPlugin(15776) || IconHelper.ConnectPlugin(text, index) > ServerLoader.ConnectPlugin(15780)) &&
                    IconHelper.ConnectPlugin(text, index) != ServerLoader.ConnectPlugin(15784) &&
                    IconHelper.ConnectPlugin(text, index) != ServerLoader.ConnectPlugin(15788) &&
                    IconHelper.ConnectPlugin(text, index) != ServerLoader.ConnectPlugin(15792)
                   )
                {
                    return ServerLoader.ConnectPlugin(15796) != 0;
                }
            }

            return ServerLoader.ConnectPlugin(15804) != 0;
        }

        internal static bool SaveOptions(string text)
        {
            // A string of the special length whose character there is zero or one given value gets
            // a fixed result before the general per-character check.
            if (text.Length == ServerLoader.ConnectPlugin(15808) &&
                (IconHelper.ConnectPlugin(text, ServerLoader.ConnectPlugin(15812)) == 0 || IconHelper.ConnectPlugin(text, ServerLoader.ConnectPlugin(15816)) == ServerLoader.ConnectPlugin(15820))
               )
            {
                return ServerLoader.ConnectPlugin(15824) != 0;
            }

            return DisableSolution(text);
        }

        internal static string yf(string text)
        {
            // Rebuilds the text from yg's parts with two separator characters between them, so a
            // part that was absent comes back as the default yg gives it.
            string[] parts = yg(text);
            object[] pieces = new object[ServerLoader.ConnectPlugin(15828)];
            pieces[ServerLoader.ConnectPlugin(15832)] = parts[ServerLoader.ConnectPlugin(15836)];
            pieces[ServerLoader.ConnectPlugin(15840)] = (char)ServerLoader.ConnectPlugin(15844);
            pieces[ServerLoader.ConnectPlugin(15848)] = parts[ServerLoader.ConnectPlugin(15852)];
            pieces[ServerLoader.ConnectPlugin(15856)] = (char)ServerLoader.ConnectPlugin(15860);
            pieces[ServerLoader.ConnectPlugin(15864)] = parts[ServerLoader.ConnectPlugin(15868)];
            return string.Concat(pieces);
        }

        internal static string[] yg(string text)
        {
            // Defaults: the whole text as the first part, an empty second part and a fixed string
            // as the third; these stay when neither marker test passes.
            string[] parts = new string[ServerLoader.ConnectPlugin(15872)];
            parts[ServerLoader.ConnectPlugin(15876)] = text;
            parts[ServerLoader.ConnectPlugin(15880)] = string.Empty;
            parts[ServerLoader.ConnectPlugin(15884)] = ActionCollection.ConnectPlugin(36939);

            if (VectorOptions.ConnectPlugin(text, ActionCollection.ConnectPlugin(1043)))
            {
                // The first part ends at the first separator; if the second marker also passes,
                // the middle part runs up to the next separator character and the rest follows it.
                int first = text.IndexOf((char)ServerLoader.ConnectPlugin(15888));
                parts[ServerLoader.ConnectPlugin(15892)] = SelectionToken.ConnectPlugin(text, ServerLoader.ConnectPlugin(15896), first);

                if (VectorOptions.ConnectPlugin(text, ActionCollection.ConnectPlugin(36942)))
                {
                    int second = text.IndexOf((char)ServerLoader.ConnectPlugin(15900), first + ServerLoader.ConnectPlugin(15904));
                    parts[ServerLoader.ConnectPlugin(15908)] = SelectionToken.ConnectPlugin(text, first + ServerLoader.ConnectPlugin(15912), second - (first + ServerLoader.ConnectPlugin(15916)));

                    parts[ServerLoader.ConnectPlugin(15920)] = text.Substring(second + ServerLoader.ConnectPlugin(15924));
                }
                else
                {
                    parts[ServerLoader.ConnectPlugin(15928)] = text.Substring(first + ServerLoader.ConnectPlugin(15932));
                }
            }
            else if (VectorOptions.ConnectPlugin(text, ActionCollection.ConnectPlugin(36942)))
            {
                int separator = text.IndexOf((char)ServerLoader.ConnectPlugin(15936));
                parts[ServerLoader.ConnectPlugin(15940)] = SelectionToken.ConnectPlugin(text, ServerLoader.ConnectPlugin(15944), separator);

                parts[ServerLoader.ConnectPlugin(15948)] = text.Substring(separator + ServerLoader.ConnectPlugin(15952));
            }

            ushort number = 0;
            // The last part must parse as a ushort inside a range; text that is non-numeric, too
            // large for ushort or out of range is replaced by a default number.
            if (!ushort.TryParse(parts[ServerLoader.ConnectPlugin(15956)], out number) || number > ServerLoader.ConnectPlugin(15960) || number < ServerLoader.ConnectPlugin(15964))
                number = (ushort)ServerLoader.ConnectPlugin(15968);

            object[] arguments = new object[ServerLoader.ConnectPlugin(15976)];
            arguments[ServerLoader.ConnectPlugin(15980)] = number;
            // The number is formatted again with the invariant culture, so the stored text is the
            // normalised number rather than the original spelling, e.g. a leading plus sign is
            // dropped.
            parts[ServerLoader.ConnectPlugin(15972)] = string.Format(System.Globalization.CultureInfo.InvariantCulture, ActionCollection.ConnectPlugin(36945), arguments);

            return parts;
        }

        internal static System.DateTime yd(byte[] buffer, int offset)
        {
            System.DateTime date = default(System.DateTime);

            try
            {
                // The year is a base plus one byte, then month, day, hour, minute and second each
                // take one byte; impossible values such as month zero throw and are returned as
                // DateTime.MinValue.
                date = new DateTime(ServerLoader.ConnectPlugin(15984) + buffer[offset], buffer[offset + ServerLoader.ConnectPlugin(15988)], buffer[offset + ServerLoader.ConnectPlugin(15992)], buffer[offset + ServerLoader.ConnectPlugin(15996)], buffer[offset + ServerLoader.ConnectPlugin(16000)], buffer[offset + ServerLoader.ConnectPlugin(16004)], (DateTimeKind)ServerLoader.ConnectPlugin(16008));
                // The last byte is read as signed, so 0xF8 means -8 and the result moves forward
                // by 8 times the multiplier in minutes.
                return date - TimeSpan.FromMinutes(ServerLoader.ConnectPlugin(16012) * (sbyte)buffer[offset + ServerLoader.ConnectPlugin(16016)]);
            }
            catch (System.ArgumentOutOfRangeException)
            {
                return System.DateTime.MinValue;
            }
        }

        internal static void ConnectPlugin(byte[] buffer, int offset, System.DateTime value)
        {
            if (value == DateTime.MinValue)
            {
                // MinValue is stored as a zeroed field, which yd then reads back as MinValue
                // because month and day zero are invalid.
                Array.Clear(buffer, offset, ServerLoader.ConnectPlugin(16020));
                return;
            }

            // The year is stored as an offset from a base in one byte, so earlier years cannot be
            // written and raise IOException.
            if (value.Year < ServerLoader.ConnectPlugin(16024))
                throw new System.IO.IOException(ActionCollection.ConnectPlugin(36952));

            buffer[offset] = (byte)(value.Year - ServerLoader.ConnectPlugin(16028));
            buffer[offset + ServerLoader.ConnectPlugin(16032)] = (byte)value.Month;
            buffer[offset + ServerLoader.ConnectPlugin(16036)] = (byte)value.Day;
            buffer[offset + ServerLoader.ConnectPlugin(16040)] = (byte)value.Hour;
            buffer[offset + ServerLoader.ConnectPlugin(16044)] = (byte)value.Minute;
            buffer[offset + ServerLoader.ConnectPlugin(16048)] = (byte)value.Second;
            // Components are written as they stand, with no conversion by the value's Kind; the
            // offset byte is always set to one fixed value.
            buffer[offset + ServerLoader.ConnectPlugin(16052)] = (byte)ServerLoader.ConnectPlugin(16056);
        }

        internal static System.DateTime DisableSolution(byte[] buffer, int offset)
        {
            bool isEmpty = (byte)ServerLoader.ConnectPlugin(16060) != 0;
            // A prefix made only of one filler byte or zeros counts as an empty date and returns
            // MinValue without parsing.
            for (int index = ServerLoader.ConnectPlugin(16064); index < ServerLoader.ConnectPlugin(16080); index += ServerLoader.ConnectPlugin(16076))
            {
                if (buffer[offset + index] != ServerLoader.ConnectPlugin(16068) && buffer[offset + index] != 0)
                {
                    isEmpty = (byte)ServerLoader.ConnectPlugin(16072) != 0;
                    break;
                }
            }
            if (isEmpty)
                return System.DateTime.MinValue;

            string text = Encoding.ASCII.GetString(buffer, offset, ServerLoader.ConnectPlugin(16084));
            // One character is replaced by another before parsing, so those positions parse as
            // digits instead of failing.
            text = text.Replace((char)ServerLoader.ConnectPlugin(16088), (char)ServerLoader.ConnectPlugin(16092));

            // Each field is clamped to its own range by the private ConnectPlugin, so a bad digit
            // group becomes a bound rather than an exception.
            int year = ConnectPlugin(ServerLoader.ConnectPlugin(16096), ServerLoader.ConnectPlugin(16100), SelectionToken.ConnectPlugin(text, ServerLoader.ConnectPlugin(16104), ServerLoader.ConnectPlugin(16108)));
            int month = ConnectPlugin(ServerLoader.ConnectPlugin(16112), ServerLoader.ConnectPlugin(16116), SelectionToken.ConnectPlugin(text, ServerLoader.ConnectPlugin(16120), ServerLoader.ConnectPlugin(16124)));
            int day = ConnectPlugin(ServerLoader.ConnectPlugin(16128), ServerLoader.ConnectPlugin(16132), SelectionToken.ConnectPlugin(text, ServerLoader.ConnectPlugin(16136), ServerLoader.ConnectPlugin(16140)));
            int hour = ConnectPlugin(ServerLoader.ConnectPlugin(16144), ServerLoader.ConnectPlugin(16148), SelectionToken.ConnectPlugin(text, ServerLoader.ConnectPlugin(16152), ServerLoader.ConnectPlugin(16156)));
            int minute = ConnectPlugin(ServerLoader.ConnectPlugin(16160), ServerLoader.ConnectPlugin(16164), SelectionToken.ConnectPlugin(text, ServerLoader.ConnectPlugin(16168), ServerLoader.ConnectPlugin(16172)));
            int second = ConnectPlugin(ServerLoader.ConnectPlugin(16176), ServerLoader.ConnectPlugin(16180), SelectionToken.ConnectPlugin(text, ServerLoader.ConnectPlugin(16184), ServerLoader.ConnectPlugin(16188)));
            int fraction = ConnectPlugin(ServerLoader.ConnectPlugin(16192), ServerLoader.ConnectPlugin(16196), SelectionToken.ConnectPlugin(text, ServerLoader.ConnectPlugin(16200), ServerLoader.ConnectPlugin(16204)));

            System.DateTime date = default(System.DateTime);
            try
            {
                // Clamping each field alone cannot catch combinations such as day 31 in a 30-day
                // month; the constructor throws and the catch returns MinValue.
                date = new DateTime(year, month, day, hour, minute, second, fraction * ServerLoader.ConnectPlugin(16208), (DateTimeKind)ServerLoader.ConnectPlugin(16212));
                return date - TimeSpan.FromMinutes(ServerLoader.ConnectPlugin(16216) * (sbyte)buffer[offset + ServerLoader.ConnectPlugin(16220)]);
            }
            catch (System.ArgumentOutOfRangeException)
            {
                return System.DateTime.MinValue;
            }
        }

        internal static void DisableSolution(byte[] buffer, int offset, System.DateTime value)
        {
            if (value == DateTime.MinValue)
            {
                // MinValue is written as a run of filler bytes plus a fixed last byte, the form
                // the empty check in the reader accepts.
                for (int index = offset; index < offset + ServerLoader.ConnectPlugin(16232); index += ServerLoader.ConnectPlugin(16228))
                    buffer[index] = (byte)ServerLoader.ConnectPlugin(16224);
                buffer[offset + ServerLoader.ConnectPlugin(16236)] = (byte)ServerLoader.ConnectPlugin(16240);
                return;
            }

            // Formatting with the invariant culture keeps the digits and separators independent of
            // the current culture.
            string text = value.ToString(ActionCollection.ConnectPlugin(36993), System.Globalization.CultureInfo.InvariantCulture);

            NetworkList.ConnectPlugin(text, buffer, offset, ServerLoader.ConnectPlugin(16244));
            buffer[offset + ServerLoader.ConnectPlugin(16248)] = (byte)ServerLoader.ConnectPlugin(16252);
        }

        internal static void ConnectPlugin(Encoding encoding, byte[] buffer, int offset)
        {
            // The marker area is cleared first, so ASCII is recorded as all zeros.
            Array.Clear(buffer, offset, ServerLoader.ConnectPlugin(16256));

            // Encoding has no == overload, so these are reference tests: only the shared
            // Encoding.ASCII and Encoding.BigEndianUnicode instances match, and a separately built
            // equivalent encoding reaches the ArgumentException.
            if (encoding == Encoding.ASCII)
                return;

            if (encoding == Encoding.BigEndianUnicode)
            {
                buffer[offset] = (byte)ServerLoader.ConnectPlugin(16260);
                buffer[offset + ServerLoader.ConnectPlugin(16264)] = (byte)ServerLoader.ConnectPlugin(16268);
                buffer[offset + ServerLoader.ConnectPlugin(16272)] = (byte)ServerLoader.ConnectPlugin(16276);
                return;
            }

            throw new ArgumentException(ActionCollection.ConnectPlugin(37026));
        }

        internal static Encoding ye(byte[] buffer, int offset)
        {
            Encoding encoding = Encoding.ASCII;

            // Two fixed bytes must match and the third may be any of three values; anything else,
            // including a zeroed marker, falls back to ASCII without throwing.
            if (buffer[offset] == ServerLoader.ConnectPlugin(16280) && buffer[offset + ServerLoader.ConnectPlugin(16284)] == ServerLoader.ConnectPlugin(16288))
                if (buffer[offset + ServerLoader.ConnectPlugin(16292)] == ServerLoader.ConnectPlugin(16296) ||
                    buffer[offset + ServerLoader.ConnectPlugin(16300)] == ServerLoader.ConnectPlugin(16304) ||
                    buffer[offset + ServerLoader.ConnectPlugin(16308)] == ServerLoader.ConnectPlugin(16312))
                    encoding = Encoding.BigEndianUnicode;

            return encoding;
        }

        internal static bool ConnectPlugin(Deployment entry)
        {
            // string.Equals compares ordinally, so names differing only in case do not match
            // either of the two strings.
            if (!string.Equals(entry.qi, ActionCollection.ConnectPlugin(34139)))
                return string.Equals(entry.qi, ActionCollection.ConnectPlugin(36015));
            return ServerLoader.ConnectPlugin(16316) != 0;
        }

        private static int ConnectPlugin(int minimum, int maximum, string text)
        {
            int number = 0;
            // Parse then clamp: with bounds 1 and 12, "13" gives 12, "0" gives 1, and "ab" or an
            // empty string gives the minimum 1.
            if (int.TryParse(text, out number))
            {
                if (number < minimum)
                    return minimum;

                if (number > maximum)
                    return maximum;

                return number;
            }

            return minimum;
        }
    }
}
