/*
 * Static helpers that tidy user-entered text and test whether strings parse. Proper is the core.
 * It trims the text, collapses spaces and title-cases it with the current culture. It then pads
 * the text with a space on each side so a long chain of literal Replace calls can match whole
 * words, including the first and the last. ProperIfNeeded and ProperAddress call Proper only when
 * the text starts in lower case, and ProperAddress sets a leading house number aside first. The
 * Is* methods report whether TryParse or a regex accepts the input, and FormatPhone lays out digit
 * strings by their length.
 */
using System;

namespace EldeNia.Classes {
    public class cStrings {
        /// <summary>
        /// Expects a non-null string, since Trim is called on it at once. Returns empty for blank
        /// input and an upper-cased copy of a single character. When the first character parses as
        /// an integer, it returns the space-collapsed text with its casing untouched.
        /// </summary>
        public static string Proper(string wordToProper) {
            string work = string.Empty;
            work = wordToProper.Trim();
            if (work.Length == 0) {
                return string.Empty;
            }
            // Repeats until no double space is left, because one pass only turns four spaces into
            // two; tabs are not collapsed.
            while (work.IndexOf("  ") >= 0) {
                work = work.Replace("  ", " ");
            }
            if (work.Length == 1) {
                return work.ToUpper();
            }
            // Text such as "3rd avenue" leaves here unchanged apart from its spacing.
            if (IsInteger(work.Substring(0, 1))) {
                return work;
            }
            // Lower-casing first makes ToTitleCase recase every word, since ToTitleCase leaves
            // words that are already all capitals alone.
            work = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(work.ToLower());
            // The padding lets each rule below require a space on both sides, so " Of " matches
            // only the whole word and never the start of "Office". The first word gains a leading
            // space too, so it is caught as well: "a tale of two cities" comes out as "a Tale of
            // Two Cities".
            work = string.Format(" {0} ", work);
            // Restores Roman numerals that title-casing turned into "Ii", "Iv" and so on; single
            // letters such as "V" and "X" already come out upper case.
            work = work.Replace(" Ii ", " II ");
            work = work.Replace(" Iii ", " III ");
            work = work.Replace(" Iv ", " IV ");
            work = work.Replace(" Vi ", " VI ");
            work = work.Replace(" Vii ", " VII ");
            work = work.Replace(" Viii ", " VIII ");
            work = work.Replace(" Ix ", " IX ");
            work = work.Replace(" Xi ", " XI ");
            // Small joining words go back to lower case, but only where a space stands on both
            // sides.
            work = work.Replace(" A ", " a ");
            work = work.Replace(" Of ", " of ");
            work = work.Replace(" The ", " the ");
            work = work.Replace(" For ", " for ");
            work = work.Replace(" Is ", " is ");
            work = work.Replace(" On ", " on ");
            work = work.Replace(" An ", " an ");
            work = work.Replace(" And ", " and ");
            work = work.Replace(" But ", " but ");
            work = work.Replace(" Or ", " or ");
            work = work.Replace(" At ", " at ");
            work = work.Replace(" In ", " in ");
            work = work.Replace(" By ", " by ");
            work = work.Replace(" To ", " to ");
            work = work.Replace(" From ", " from ");
            work = work.Replace(" With ", " with ");
            //fix mc and o'
            work = work.Replace(" Mca", " McA");
            work = work.Replace(" Mcb", " McB");
            work = work.Replace(" Mcc", " McC");
            work = work.Replace(" Mcd", " McD");
            work = work.Replace(" Mce", " McE");
            work = work.Replace(" Mcf", " McF");
            work = work.Replace(" Mcg", " McG");
            work = work.Replace(" Mch", " McH");
            work = work.Replace(" Mci", " McI");
            work = work.Replace(" Mcj", " McJ");
            work = work.Replace(" Mck", " McK");
            work = work.Replace(" Mcl", " McL");
            work = work.Replace(" Mcm", " McM");
            work = work.Replace(" Mcn", " McN");
            work = work.Replace(" Mco", " McO");
            work = work.Replace(" Mcp", " McP");
            work = work.Replace(" Mcq", " McQ");
            work = work.Replace(" Mcr", " McR");
            work = work.Replace(" Mcs", " McS");
            work = work.Replace(" Mct", " McT");
            work = work.Replace(" Mcu", " McU");
            work = work.Replace(" Mcv", " McV");
            work = work.Replace(" Mcw", " McW");
            work = work.Replace(" Mcx", " McX");
            work = work.Replace(" Mcy", " McY");
            work = work.Replace(" Mcz", " McZ");
            work = work.Replace(" O'a", " O'A");
            work = work.Replace(" O'b", " O'B");
            work = work.Replace(" O'c", " O'C");
            work = work.Replace(" O'd", " O'D");
            work = work.Replace(" O'e", " O'E");
            work = work.Replace(" O'f", " O'F");
            work = work.Replace(" O'g", " O'G");
            work = work.Replace(" O'h", " O'H");
            work = work.Replace(" O'i", " O'I");
            work = work.Replace(" O'j", " O'J");
            work = work.Replace(" O'k", " O'K");
            work = work.Replace(" O'l", " O'L");
            work = work.Replace(" O'm", " O'M");
            work = work.Replace(" O'n", " O'N");
            work = work.Replace(" O'o", " O'O");
            work = work.Replace(" O'p", " O'P");
            work = work.Replace(" O'q", " O'Q");
            work = work.Replace(" O'r", " O'R");
            work = work.Replace(" O's", " O'S");
            work = work.Replace(" O't", " O'T");
            work = work.Replace(" O'u", " O'U");
            work = work.Replace(" O'v", " O'V");
            work = work.Replace(" O'w", " O'W");
            work = work.Replace(" O'x", " O'X");
            work = work.Replace(" O'y", " O'Y");
            work = work.Replace(" O'z", " O'Z");
            //fix geo
            work = work.Replace(" Se ", " SE ");
            work = work.Replace(" Ne ", " NE ");
            work = work.Replace(" Sw ", " SW ");
            work = work.Replace(" Nw ", " NW ");
            work = work.Replace(" Vp ", " VP ");
            work = work.Replace(" Ceo ", " CEO ");
            work = work.Replace(" Llc ", " LLC ");
            work = work.Replace(" Llp ", " LLP ");
            work = work.Replace(" Rllp ", " RLLP ");
            work = work.Replace(" Pllc ", " PLLC ");
            work = work.Replace(" Pc ", " PC ");
            work = work.Replace(" Pa ", " PA ");
            work = work.Replace(" Lp ", " LP ");
            work = work.Replace(" Md ", " MD ");
            work = work.Replace(" Dds ", " DDS ");
            //fix postal
            work = work.Replace(" Po ", " PO ");
            work = work.Replace("P.o. ", "PO ");
            work = work.Replace("P. O. ", "PO ");
            work = work.Replace("P O Box ", "PO Box ");
            work = work.Replace("Po. Box", "PO Box");
            work = work.Replace("P.o Box", "PO Box");
            work = work.Replace("Po Box", "PO Box");

            // The padding keeps a space at both ends of the text, so every hyphen has a following
            // character to upper-case: " Smith-jones " becomes " Smith-Jones ". Each replacement
            // keeps the length the same, so the loop index stays in range.
            if (work.IndexOf("-") > 0) {
                for (int i = 0; i <= work.Length - 1; i++) {
                    if ((work.Substring(i, 1) == "-")) {
                        work = work.Substring(0, i + 1) + work.Substring(i + 1, 1).ToUpper() + work.Substring(i + 2);
                    }
                }
            }

            // Removes the padding that was added before the rules ran.
            return work.Trim();
        }

        /// <summary>
        /// Calls Proper only when the first character equals its own lower case. That holds for
        /// lower-case letters and also for digits and punctuation. So "main st" becomes "Main St",
        /// while "Main ST" is returned as given.
        /// </summary>
        public static string ProperIfNeeded(string word) {
            if (word.Length == 0) {
                return string.Empty;
            }
            if (word.Substring(0, 1) == word.Substring(0, 1).ToLower()) {
                return Proper(word);
            } else {
                return word;
            }
        }

        public static string ProperAddress(string word) {
            string work = string.Empty;
            string number = string.Empty;
            work = word.Trim();
            if (work.Length == 0) {
                return string.Empty;
            }
            // Moves the leading run of digits, hyphens and spaces into number. The break ends the
            // loop once the whole input is consumed, so "2024" gives "2024" and an empty
            // remainder.
            while ((IsInteger(work.Substring(0, 1)) | (work.Substring(0, 1).Equals("-"))) | (work.Substring(0, 1).Equals(" "))) {
                number = number + work.Substring(0, 1);
                work = work.Substring(1);
                if (work.Length == 0) {
                    break;
                }
            }
            // "42 elm st" splits into "42 " and "elm st", giving "42 Elm St". A remainder that
            // already starts with a capital keeps its own casing.
            return string.Format("{0}{1}", number, ProperIfNeeded(work).Trim()).Trim();
        }

        /// <summary>
        /// Unlike Proper, this applies no word rules: "mcdonald of ny" becomes "Mcdonald Of Ny".
        /// </summary>
        public static string CapitalFirstLetters(string work) {
            return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(work.ToLower());
        }

        /// <summary>
        /// Is the possible item a valid date?
        /// </summary>
        /// <param name="possible"></param>
        /// <returns></returns>
        public static bool IsDate(string possible) {
            System.DateTime temp;
            // Parsing uses the current culture's date formats.
            return (DateTime.TryParse(possible, out temp));
        }

        /// <summary>
        /// Is possible a valid integer?
        /// </summary>
        /// <param name="possible"></param>
        /// <returns></returns>
        public static bool IsInteger(string possible) {
            int result;
            // Only values in the Int32 range pass, so "2147483648" gives false; a leading sign and
            // surrounding white space are allowed.
            return (int.TryParse(possible, out result));
        }

        /// <summary>
        /// Is possible a valid double value?
        /// </summary>
        /// <param name="possible"></param>
        /// <returns></returns>
        public static bool IsDouble(string possible) {
            double result;
            return (double.TryParse(possible, out result));
        }

        /// <summary>
        /// Is possible a valid bool value?
        /// </summary>
        /// <param name="possible"></param>
        /// <returns></returns>
        public static bool IsBoolean(string possible) {
            bool result;
            // Only "True" or "False" in any casing pass, so "1" and "yes" give false.
            return (bool.TryParse(possible, out result));
        }

        /// <summary>
        /// Does email look like a valid email address.
        /// </summary>
        /// <param name="emailAddress"></param>
        /// <returns></returns>
        public static bool IsValidEmailAddress(string emailAddress) {
            if (emailAddress == null || emailAddress.Length == 0) {
                return false;
            }

            string pattern = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";

            System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex(pattern);
            return regEx.IsMatch(emailAddress);
        }

        /// <summary>
        /// SplitCamelCase an input string. 
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        /// <remarks>It takes a string like "ThisIsCrazyCamelCase" and returns
        /// a spaced out string like "This Is Crazy Camel Case".
        /// </remarks>
        public static string SplitCamelCase(string text) {
            // A space goes before every capital from A to Z and the leading one is trimmed off.
            // Runs of capitals therefore split letter by letter: "IDNumber" gives "I D Number".
            return System.Text.RegularExpressions.Regex.Replace(text, "([A-Z])", " $1", System.Text.RegularExpressions.RegexOptions.Compiled).Trim();
        }


        /// <summary>
        /// Picks the layout from the trimmed length alone. Lengths of 9, or below 7, are returned
        /// trimmed but otherwise unchanged.
        /// </summary>
        public static string FormatPhone(string text) {
            string work = text.Trim();
            // Seven characters: "5551234" becomes the default area code followed by "-555-1234".
            if (work.Trim().Length == 7) {
                work = string.Format("{0}-{1}-{2}", Properties.Settings.Default.DefaultAreaCode, work.Substring(0, 3), work.Substring(3, 4));
            } else if (work.Trim().Length == 8) {
                // Eight characters are taken as already hyphenated, so "555-1234" only gains the
                // area code prefix.
                work = string.Format("{0}-{1}", Properties.Settings.Default.DefaultAreaCode, work);
            } else if (work.Trim().Length == 10) {
                // Ten characters: "5551234567" becomes "555-123-4567".
                work = string.Format("{0}-{1}-{2}", work.Substring(0, 3), work.Substring(3, 3), work.Substring(6, 4));
            } else if (work.Trim().Length >= 10) {
                // Only lengths above 10 reach this branch. The first ten characters go through the
                // ten-character layout and the rest follows after a space: "5551234567x12" gives
                // "555-123-4567 x12".
                work = string.Format("{0} {1}", FormatPhone(work.Substring(0, 10)), work.Substring(10));
            }
            return work;
        }
    }
}
