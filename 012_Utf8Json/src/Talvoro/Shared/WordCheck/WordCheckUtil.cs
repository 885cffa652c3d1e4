/*
 * Screens user-entered text in CheckWord. The text is NFKC-normalized, hiragana is folded to
 * katakana, and the result is rejected if it matches the mail, URL or phone pattern or contains
 * any banned word. ToValidString is independent of this: it escapes regex metacharacters and
 * reports whether it escaped any.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Talvoro.Shared.WordCheck
{
    public class WordCheckUtil
    {
        private readonly string MailAddressPattern = "^([a-zA-Z0-9])+([a-zA-Z0-9._-])*@([a-zA-Z0-9_-])+\\.([a-zA-Z0-9._-])+$";
        private readonly string UrlPattern = @"^(https?|ftp)([-_.!~*\'()a-zA-Z0-9;\/?:\@&=+\$,%#]+)$";
        /// <summary>
        /// Accepts five to thirteen digits or hyphens. NFKC runs first, so fullwidth "１２３４５"
        /// becomes "12345" and matches, while "1234" is too short.
        /// </summary>
        private readonly string PhoneNumberPattern = @"^[0-9-]{5,13}$";

        /// <summary>
        /// NGワードチェック
        /// - URLっぽい文字列いるかどうかチェック
        /// - 電話番号っぽい文字列いるかどうかチェック
        /// - メールアドレスっぽい文字列いるかどうかチェック
        /// - 禁止ワードのマスターテーブルの文字列いるかどうかチェック
        /// </summary>
        /// <param name="ngWordMasters">禁止ワードのマスターテーブルの配列</param>
        /// <param name="value">チェックする文字列</param>
        /// <returns>禁止ワード検知時: false / 禁止ワードではない時: true</returns>
        public bool CheckWord(string[] ngWordMasters, string value) {
            //　Unicode 正規化
            var text = value.Normalize(NormalizationForm.FormKC);
            //　全角カタカナに変換
            text = ToKatakana(text);

            //  メールアドレスっぽい文字列いるかどうかチェック
            bool checkMailAddress = Regex.IsMatch(text, MailAddressPattern);
            //　URLっぽい文字列いるかどうかチェック。
            bool checkUrl = Regex.IsMatch(text, UrlPattern);
            //　電話番号っぽい文字列いるかどうかチェック
            bool checkTelephoneNumber = Regex.IsMatch(text, PhoneNumberPattern);

            //　上記に引っかかった場合は、NG(false)を返す。
            if (checkMailAddress || checkUrl || checkTelephoneNumber) {
                //　NG
                return false;
            }

            //　禁止ワードで比較
            // An empty ngWordMasters rejects every input; a null array throws from Any().
            if (ngWordMasters.Any()) {
                //  一致検索
                foreach (var word in ngWordMasters) {
                    //  NGワードと一致した.
                    if (text.Contains(word)) {
                        //  NG
                        return false;
                    }
                }

                //  OK
                return true;
            }
            else {
                //　テーブルがないので、NG
                return false;
            }
        }

        /// <summary>
        /// Prefixes each listed metacharacter with a backslash and returns the escaped text
        /// together with a flag. Example: "a.b" gives ("a\.b", true), "abc" gives ("abc", false)
        /// and "" gives ("", false). A null value throws in the foreach.
        /// </summary>
        public (string, bool) ToValidString(string value)
        {
            string result = "";
            var isBreak = false;
            foreach (var chara in value)
            {
                string addString;
                switch (chara)
                {
                    case '$':
                    case '(':
                    case ')':
                    case '*':
                    case '+':
                    case '.':
                    case '?':
                    case '[':
                    case '\\':
                    case ']':
                    case '^':
                    case '{':
                    case '|':
                    case '}':
                        addString = "\\" + chara.ToString();
                        // Once set, the flag stays true; later ordinary characters never clear it.
                        isBreak = true;
                        break;
                    default:
                        addString = chara.ToString();
                        break;
                }

                result += addString;
            }

            return (result, isBreak);
        }

        /// <summary>
        /// Adds 96 to each char in the hiragana block, 12352 to 12447, moving it into the katakana
        /// block; any other char is copied unchanged. Example: 'あ' is 12354, and adding 96 gives
        /// 12450, 'ア'.
        /// </summary>
        private string ToKatakana(string value) {
            string result = "";      //　返却用の変数

            foreach (var chara in value) {
                int charaCood = chara;
                //　ひらがな文字コード指定
                if (charaCood >= 12352 && charaCood <= 12447) {
                    //　カタカナ文字コードに変換
                    charaCood += 96;
                    result += Convert.ToChar(charaCood).ToString();
                }
                else {
                    result += chara.ToString();
                }
            }

            return result;
        }
    }
}
