/*
 * Static helpers used by the forms: checks on which characters a string may hold, a list lookup
 * that skips one given value, date parsing with fixed US rules, and a message pump that keeps the
 * current cursor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;  // Cursor DoEvents

namespace Calvelin.Scaner.SS {
    public static class SntlLib {


        /// <summary>
        /// ValidCharacters はUBCD3600XLT、MS300の受信中にスキャンされるアルファタグと同じ
        /// </summary>
        static private string ValidCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890!@#$%&*()-/<>.? ";

        /// <summary>
        /// Accepts only printable ASCII, codes 0x20 (space) to 0x7E (~) inclusive; null and empty
        /// count as valid.
        /// </summary>
        static public bool IsAsciiString(string sz) {
            if (sz == null)
                return true;
            foreach (char chr in sz) {
                if (chr < 0x20 || 0x7E < chr)
                    return false;
            }
            return true;
        }


        /// <summary>
        /// Each character must appear in ValidCharacters, so for example '_' or a comma fails; null
        /// and empty count as valid.
        /// </summary>
        static public bool IsAlphaTagChar(string sz) {
            // アルファタグ専用
            if (sz == null) {
                return true;
            }
            foreach (char chr in sz) {
                if (ValidCharacters.IndexOf(chr) < 0)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Requires printable ASCII with no comma anywhere in the string.
        /// </summary>
        static public bool IsOpeningMessageChar(string sz) {
            if (IsAsciiString(sz)) {
                // カンマが含まれていたら即アウト
                if (sz.IndexOf(',') < 0) {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns false whenever a equals a non-empty except, even if a is in List. With a null or
        /// empty except it is a plain membership test.
        /// </summary>
        static public bool IsExist(string a, List<string> List, string except) {
            if (string.IsNullOrEmpty(except) == false) {
                if (a == except) {
                    return false;
                };
            }

            return (List.IndexOf(a) >= 0);
        }

        static public bool TryConvertStringToDateTime(string sz, out DateTime result) {
            // Uses en-US with useUserOverride false, so the machine user's own regional settings
            // do not change how the text is parsed.
            CultureInfo culture = new CultureInfo("en-US", false);
            return DateTime.TryParse(sz, culture, DateTimeStyles.None, out result);
        }

        static public void DoEvents() {
            // Application.DoEvents can run other handlers that change the cursor, so the cursor in
            // effect before it is put back afterwards.
            Cursor cs = Cursor.Current;
            Application.DoEvents();
            Cursor.Current = cs;
        }
    }
}
