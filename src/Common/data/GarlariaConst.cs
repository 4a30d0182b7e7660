/*
 * Holds the program's fixed text in Japanese and English, chosen by one shared static setting.
 * Lang holds the current language. Each text property in COMMON_TEXT and MESSAGE reads Lang on
 * every access and returns the English string only when Lang equals LANG.ENG; for any other value
 * it returns the Japanese string. Nothing is cached, so assigning Lang changes what later reads
 * return, while strings already fetched and stored keep the language that was in force when they
 * were read. Messages containing {0}-style placeholders are composite format strings that the
 * caller fills. LANG holds the two language values, and STR_BOOL holds text forms of true and
 * false.
 */
using System;
using System.Linq;

namespace info.valdarix.Common.data
{
    /// <summary>
    /// 定数クラス
    /// </summary>
    public class GarlariaConst
    {
        #region コンストラクタ

        /// <summary>
        /// 定数クラス
        /// </summary>
        public GarlariaConst()
        {
        }

        #endregion


        #region メンバ変数

        /// <summary>
        /// 設定情報 言語
        /// </summary>
        public static string Lang = LANG.JPN;


        #endregion

        #region 頻繁に使う可能性があるテキスト

        #region 共通テキスト
        /// <summary>
        /// Short words and phrases, dialog filter strings and a per-language web address. Each
        /// property recomputes its string from the outer Lang on every read; the three _INIT fields
        /// at the end of the class are plain fields and ignore Lang.
        /// </summary>
        public static class COMMON_TEXT
        {
            /// <summary>
            /// The Japanese text counts columns, so "3" followed by "列目" reads as "third column".
            /// The English branch returns a bracketed word instead of an ordinal suffix.
            /// </summary>
            public static string LINE
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "(line)";
                    }
                    else
                    {
                        return "列目";
                    }
                }
            }

            /// <summary>
            /// Row counterpart of LINE: "(row)" under English, "行目" (n-th row) otherwise. Text
            /// built from it once and stored keeps the language that was active at that moment.
            /// </summary>
            public static string ROW
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "(row)";
                    }
                    else
                    {
                        return "行目";
                    }
                }
            }

            /// <summary>
            /// Heading-style text for a column number. Both branches end in "No."; the Japanese one
            /// is prefixed with 列 (column).
            /// </summary>
            public static string LINE_NO
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "LineNo.";
                    }
                    else
                    {
                        return "列No.";
                    }
                }
            }

            /// <summary>
            /// Row counterpart of LINE_NO, with 行 (row) in the Japanese branch.
            /// </summary>
            public static string ROW_NO
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "RowNo.";
                    }
                    else
                    {
                        return "行No.";
                    }
                }
            }

            /// <summary>
            /// Text for the top page. TOP_URL further down also switches on Lang, so the text and
            /// the address stay paired only while both are read under the same setting.
            /// </summary>
            public static string TXT_MENU_TOP_PAGE
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Top Page";
                    }
                    else
                    {
                        return "トップページ";
                    }
                }
            }

            /// <summary>
            /// With Lang at its default the result is "ヘルプ"; it becomes "Help" only after Lang is
            /// set to LANG.ENG.
            /// </summary>
            public static string TXT_MENU_HELP
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Help";
                    }
                    else
                    {
                        return "ヘルプ";
                    }
                }
            }

            /// <summary>
            /// Shorter form of TXT_VERSION: only the root word, without "Information" or 情報.
            /// </summary>
            public static string TXT_MENU_HELP_VERSION
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Version";
                    }
                    else
                    {
                        return "バージョン";
                    }
                }
            }
            /// <summary>
            /// Adds "Information" in English and 情報 in Japanese to the root word that
            /// TXT_MENU_HELP_VERSION returns.
            /// </summary>
            public static string TXT_VERSION
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Version Information";
                    }
                    else
                    {
                        return "バージョン情報";
                    }
                }
            }
            /// <summary>
            /// Noun phrase for choosing a file, compared with the action phrase returned by
            /// BTN_READ_FILE.
            /// </summary>
            public static string LBL_FILE_SELECT
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "File selection";
                    }
                    else
                    {
                        return "ファイル選択";
                    }
                }
            }

            /// <summary>
            /// Action text for reading a file; I0001 to I0003 in MESSAGE describe the same action
            /// as in progress, cancelled and completed.
            /// </summary>
            public static string BTN_READ_FILE
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Read File";
                    }
                    else
                    {
                        return "ファイル読込";
                    }
                }
            }
            /// <summary>
            /// Depends on Lang, unlike MENU_LANG_INIT, which always holds "Language". Under the
            /// default Japanese setting this returns "言語".
            /// </summary>
            public static string MENU_LANG
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Language";
                    }
                    else
                    {
                        return "言語";
                    }
                }
            }

            /// <summary>
            /// Name of Japanese in the current language. Under English it returns the same
            /// characters as LANG.JPN, but under Japanese it returns 日本語, so comparing this result
            /// with Lang matches only while English is active.
            /// </summary>
            public static string MENU_JPN
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Japanese";
                    }
                    else
                    {
                        return "日本語";

                    }
                }
            }

            /// <summary>
            /// Name of English in the current language. Under English it equals LANG.ENG; under
            /// Japanese it returns 英語.
            /// </summary>
            public static string MENU_ENG
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "English";
                    }
                    else
                    {
                        return "英語";
                    }
                }
            }

            /// <summary>
            /// Under Japanese this returns the katakana word; the same idea appears in full
            /// sentences in I0002, I0013 and I0022.
            /// </summary>
            public static string BTN_CANCEL
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Cancel";
                    }
                    else
                    {
                        return "キャンセル";
                    }
                }
            }
            /// <summary>
            /// Under Japanese this returns the katakana loanword for "clear"; only LANG.ENG selects
            /// the English word.
            /// </summary>
            public static string BTN_CLEAR
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Clear";
                    }
                    else
                    {
                        return "クリア";

                    }
                }
            }
            /// <summary>
            /// One text covers both selecting all and releasing all. English joins the two with an
            /// ASCII slash, and Japanese uses the full-width slash ／.
            /// </summary>
            public static string BTN_ALL_SELECT
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "All Select/Release";
                    }
                    else
                    {
                        return "全選択／解除";

                    }
                }
            }

            /// <summary>
            /// Japanese says "select only the differences"; the English text is the two words "Diff
            /// Select".
            /// </summary>
            public static string BTN_DIFF_ONLY_SELECT
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Diff Select";
                    }
                    else
                    {
                        return "差分のみ選択";

                    }
                }
            }

            /// <summary>
            /// Single-word text for a sheet; the Japanese branch returns the katakana word.
            /// </summary>
            public static string LBL_SHEET
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Sheet";
                    }
                    else
                    {
                        return "シート";
                    }
                }
            }

            /// <summary>
            /// Pairs with BTN_UNDISPLAYED. Japanese gives 表示 here and the negated 非表示 there.
            /// </summary>
            public static string BTN_DISPLAY
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Display";
                    }
                    else
                    {
                        return "表示";

                    }
                }
            }

            /// <summary>
            /// Negative of BTN_DISPLAY. Under Japanese the result is "非表示".
            /// </summary>
            public static string BTN_UNDISPLAYED
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Undisplayed";
                    }
                    else
                    {
                        return "非表示";

                    }
                }
            }

            /// <summary>
            /// The application name is the same in both branches; only the surrounding words
            /// change.
            /// </summary>
            public static string MENU_EXCEL_EDIT
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Edits by Excel";
                    }
                    else
                    {
                        return "Excelで編集";
                    }
                }
            }

            /// <summary>
            /// Same layout as MENU_EXCEL_EDIT, with the other application name.
            /// </summary>
            public static string MENU_WORD_EDIT
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Edits by Word";
                    }
                    else
                    {
                        return "Wordで編集";
                    }
                }
            }

            /// <summary>
            /// Both branches return identical text, so Lang does not change the result. The string
            /// is made of pipe-separated pairs of display text and pattern list, the layout a file
            /// dialog's Filter property takes. It has three pairs: the .xls/.xlsx/.xlsm extensions,
            /// .csv, and all files. Within a pair, patterns are separated by semicolons. A filter
            /// with an odd number of pipe-separated parts is rejected, so any edit must keep them
            /// paired.
            /// </summary>
            public static string EXCEL_FILE_EXT
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Excel File(*.xls;*.xlsx;*.xlsm)|*.xls;*.xlsx;*.xlsm|Csv File(*.csv)|*.csv|All File(*.*)|*.*";
                    }
                    else
                    {
                        return "Excel File(*.xls;*.xlsx;*.xlsm)|*.xls;*.xlsx;*.xlsm|Csv File(*.csv)|*.csv|All File(*.*)|*.*";
                    }
                }
            }

            /// <summary>
            /// Two display/pattern pairs: the .doc, .docx and .docm extensions, then all files. As
            /// with the other *_FILE_EXT properties, both branches return the same text.
            /// </summary>
            public static string WORD_FILE_EXT
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Word File(*.doc;*.docx;*.docm)|*.doc;*.docx;*.docm|All File(*.*)|*.*";
                    }
                    else
                    {
                        return "Word File(*.doc;*.docx;*.docm)|*.doc;*.docx;*.docm|All File(*.*)|*.*";
                    }
                }
            }

            /// <summary>
            /// Two pairs: .xps files, then all files. Both language branches return the same
            /// string.
            /// </summary>
            public static string XPS_FILE_EXT
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "XPS File(*.xps)|*.xps|All File(*.*)|*.*";
                    }
                    else
                    {
                        return "XPS File(*.xps)|*.xps|All File(*.*)|*.*";
                    }
                }
            }
            /// <summary>
            /// A single display/pattern pair listing five patterns separated by semicolons. Unlike
            /// the three filters above, it has no all-files entry.
            /// </summary>
            public static string IMAGE_FILE_EXT
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Image File(*.bmp;*.jpg;*.jpeg;*gif;*png)|*.bmp;*.jpg;*.jpeg;*gif;*png";
                    }
                    else
                    {
                        return "Image File(*.bmp;*.jpg;*.jpeg;*gif;*png)|*.bmp;*.jpg;*.jpeg;*gif;*png";
                    }
                }
            }

            /// <summary>
            /// Short form in English, full word 削除 in Japanese.
            /// </summary>
            public static string BTN_DEL
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Del";
                    }
                    else
                    {
                        return "削除";

                    }
                }
            }


            /// <summary>
            /// Under English, the same verb also begins TXT_EXE_UPDATE and the English text of
            /// I0018.
            /// </summary>
            public static string BTN_UPDATE
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Update";
                    }
                    else
                    {
                        return "更新";
                    }
                }
            }

            /// <summary>
            /// Progress-style text that ends in the run ・・・ in both languages. The Japanese uses
            /// the 中 (in progress) form, while the English keeps the bare verb.
            /// </summary>
            public static string TXT_EXE_SEARCH
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Search・・・";
                    }
                    else
                    {
                        return "検索中・・・";
                    }
                }
            }

            /// <summary>
            /// Same pattern as TXT_EXE_SEARCH: the verb plus ・・・, with 更新中 in Japanese.
            /// </summary>
            public static string TXT_EXE_UPDATE
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Update・・・";
                    }
                    else
                    {
                        return "更新中・・・";
                    }
                }
            }

            /// <summary>
            /// Same pattern as TXT_EXE_SEARCH, with the compare verb; 比較中 is the Japanese
            /// in-progress form.
            /// </summary>
            public static string TXT_EXE_COMPARE
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Compare・・・";
                    }
                    else
                    {
                        return "比較中・・・";
                    }
                }
            }

            /// <summary>
            /// Progress text for creating a file; the application name stays the same in both
            /// branches.
            /// </summary>
            public static string TXT_EXE_CREATE_EXCEL
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Create Excel・・・";
                    }
                    else
                    {
                        return "Excel作成中・・・";
                    }
                }
            }

            /// <summary>
            /// The English text says "Update" while the Japanese uses 反映中 (reflecting). This is the
            /// only TXT_EXE_* pair whose two branches use different verbs.
            /// </summary>
            public static string TXT_EXE_EDIT_EXCEL
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Update Excel・・・";
                    }
                    else
                    {
                        return "Excel反映中・・・";
                    }
                }
            }

            /// <summary>
            /// Returns a location rather than display text, and the address differs by language:
            /// the English address is the Japanese one with an added path segment. A change to
            /// either branch must keep that relation.
            /// </summary>
            public static string TOP_URL
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "http://www.toolmaker.example/Eng/";
                    }
                    else
                    {
                        return "http://www.toolmaker.example/";
                    }
                }
            }
            /// <summary>
            /// Noun phrase for an edit check; it takes no arguments.
            /// </summary>
            public static string EDIT_CHECK
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Edit check";
                    }
                    else
                    {
                        return "編集確認";
                    }
                }
            }

            /// <summary>
            /// Both branches return the same application name, so the result does not depend on
            /// Lang.
            /// </summary>
            public static string EXCEL
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Excel";
                    }
                    else
                    {
                        return "Excel";
                    }
                }
            }

            /// <summary>
            /// Like EXCEL, both branches return identical text.
            /// </summary>
            public static string WORD
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Word";
                    }
                    else
                    {
                        return "Word";
                    }
                }
            }

            /// <summary>
            /// Like EXCEL and WORD, both branches return identical text.
            /// </summary>
            public static string XPS
            {
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "XPS";
                    }
                    else
                    {
                        return "XPS";
                    }
                }
            }

            #region メニュー

            /// <summary>
            /// A plain static field, not a property. Its initializer runs once with the type, it
            /// ignores Lang, and it keeps English text unless something reassigns it, which is
            /// possible because it is neither const nor readonly.
            /// </summary>
            public static string MENU_LANG_INIT = "Language";

            /// <summary>
            /// Holds the same characters as LANG.JPN but is a separate field. Reassigning it does
            /// not change the constant, and the constant does not change it.
            /// </summary>
            public static string MENU_JPN_INIT = "Japanese";

            /// <summary>
            /// Holds the same characters as LANG.ENG. Like its two neighbours, it is fixed English
            /// text regardless of Lang.
            /// </summary>
            public static string MENU_ENG_INIT = "English";
            #endregion
        }

        #endregion

        #endregion

        #region メッセージ

        /// <summary>
        /// Message texts named by a letter and four digits. The I-series comes first, and the
        /// E-series sits in the region below. Strings with {n} placeholders are composite format
        /// strings: string.Format(I0039, 3, 10) with Lang set to English gives "Data output (3 /
        /// 10)". Supplying fewer arguments than the highest index needs throws FormatException, and
        /// a literal brace in any of these texts would have to be doubled.
        /// </summary>
        public static class MESSAGE
        {
            /// <summary>
            /// ファイル読込中です
            /// </summary>
            public static string I0001
            {
                // The English branch states that the file is read, while the Japanese says reading
                // is under way and ends with ・・・ before the full stop.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The file is read.";
                    }
                    else
                    {
                        return "ファイル読込中です・・・。";
                    }
                }
            }

            /// <summary>
            /// ファイル読込がキャンセルされました。
            /// </summary>
            public static string I0002
            {
                // Fixed sentence with no placeholders; I0003 is the completed counterpart.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "File reading was canceled.";
                    }
                    else
                    {
                        return "ファイル読込がキャンセルされました。";
                    }
                }
            }

            /// <summary>
            /// ファイル読込が完了しました。
            /// </summary>
            public static string I0003
            {
                // Completion counterpart of I0001 and I0002; it takes no arguments.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "File reading was completed.";
                    }
                    else
                    {
                        return "ファイル読込が完了しました。";
                    }
                }
            }

            /// <summary>
            /// {0}のエクセルファイルを選択してください。
            /// </summary>
            public static string I0004
            {
                // Takes one argument. It sits just before the file-kind word in English and at the
                // very start in Japanese, because the word orders differ; a single word such as
                // "left" reads correctly in both.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Please choose the {0} Excel file.";
                    }
                    else
                    {
                        return "{0}のエクセルファイルを選択してください。";
                    }
                }
            }

            /// <summary>
            /// フォルダを指定してください。
            /// </summary>
            public static string I0005
            {
                // Fixed request to specify a folder; no arguments.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Please specify a folder.";
                    }
                    else
                    {
                        return "フォルダを指定してください。";
                    }
                }
            }

            /// <summary>
            /// 更新対象がありません。
            /// </summary>
            public static string I0006
            {
                // Fixed notice that nothing is to be updated; no arguments.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "There is no candidate for updating.";
                    }
                    else
                    {
                        return "更新対象がありません。";
                    }
                }
            }

            /// <summary>
            /// 編集のチェックボックスが「ON」となっているセルの情報を変更します。
            /// </summary>
            public static string I0007
            {
                // The Japanese text names cells whose edit checkbox is ON. The English branch
                // returns the same shorter sentence as I0008 and I0014.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The checked information is changed.";
                    }
                    else
                    {
                        return "編集のチェックボックスが「ON」となっているセルの情報を変更します。";
                    }
                }
            }

            /// <summary>
            /// 編集のチェックボックスが「ON」となっているシェイプの情報を変更します。
            /// </summary>
            public static string I0008
            {
                // The Japanese text names shapes where I0007 names cells. The English branch
                // returns the same text as I0007.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The checked information is changed.";
                    }
                    else
                    {
                        return "編集のチェックボックスが「ON」となっているシェイプの情報を変更します。";
                    }
                }
            }

            /// <summary>
            /// 
            /// 実際のExcelファイルを更新しても良いですか？
            /// </summary>
            public static string I0009
            {
                // Begins with a newline in both languages. Appending it to another message, for
                // example I0007 + I0009, therefore puts the question on its own line, and shown
                // alone it starts with an empty line.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "\nMay I update an Excel file? ";
                    }
                    else
                    {
                        return "\n実際のExcelファイルを更新しても良いですか？";
                    }
                }
            }

            /// <summary>
            /// ※注）グループ化されているシェイプを更新する際に、そのシートのグループ化は全て解除されます。
            /// </summary>
            public static string I0010
            {
                // Also opens with a newline and the ※ mark. The Japanese warns that all grouping
                // on the sheet is released when a grouped shape is updated; the English keeps only
                // the part about released grouping.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "\n※）All grouping is canceled.";
                    }
                    else
                    {
                        return "\n※注）グループ化されているシェイプを更新する際に、そのシートのグループ化は全て解除されます。";
                    }
                }
            }

            /// <summary>
            /// 更新の確認
            /// </summary>
            public static string I0011
            {
                // Short title-style text with no full stop in either language.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The check of updating";
                    }
                    else
                    {
                        return "更新の確認";
                    }
                }
            }

            /// <summary>
            /// 更新が完了しました。
            /// </summary>
            public static string I0012
            {
                // Completion notice with no arguments; I0013 is the cancelled counterpart.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Updating was completed.";
                    }
                    else
                    {
                        return "更新が完了しました。";
                    }
                }
            }

            /// <summary>
            /// 更新がキャンセルされました。
            /// </summary>
            public static string I0013
            {
                // Cancelled counterpart of I0012; it takes no arguments.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Updating was canceled.";
                    }
                    else
                    {
                        return "更新がキャンセルされました。";
                    }
                }
            }

            /// <summary>
            /// 編集のチェックボックスが「ON」となっている情報を変更します。
            /// </summary>
            public static string I0014
            {
                // Same English text as I0007 and I0008. The Japanese version names neither cells
                // nor shapes.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The checked information is changed.";
                    }
                    else
                    {
                        return "編集のチェックボックスが「ON」となっている情報を変更します。";
                    }
                }
            }

            /// <summary>
            /// 
            /// 実際のWordファイルを更新しても良いですか？
            /// </summary>
            public static string I0015
            {
                // Counterpart of I0009 for the other document type, with the same leading newline
                // so it can follow another message on a new line.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "\nMay I update a Word file? ";
                    }
                    else
                    {
                        return "\n実際のWordファイルを更新しても良いですか？";
                    }
                }
            }

            /// <summary>
            /// ※注）グループ化されているシェイプを更新する際に、そのドキュメントのグループ化は全て解除されます。
            /// </summary>
            public static string I0016
            {
                // The English text is identical to I0010; the Japanese says document where I0010
                // says sheet.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "\n※）All grouping is canceled.";
                    }
                    else
                    {
                        return "\n※注）グループ化されているシェイプを更新する際に、そのドキュメントのグループ化は全て解除されます。";
                    }
                }
            }

            /// <summary>
            /// ファイルを検索します。
            /// </summary>
            public static string I0017
            {
                // The Japanese is a full sentence ending in 。, while the English is a two-word
                // phrase without a full stop.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Search File";
                    }
                    else
                    {
                        return "ファイルを検索します。";
                    }
                }
            }

            /// <summary>
            /// ファイルを更新します。
            /// </summary>
            public static string I0018
            {
                // Same structure as I0017, with the update verb.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Update File";
                    }
                    else
                    {
                        return "ファイルを更新します。";
                    }
                }
            }

            /// <summary>
            /// 検索時より、{0}の値が変更されています。
            /// </summary>
            public static string I0019
            {
                // Takes three arguments: {0} is the item whose value changed, {1} the current
                // value and {2} the value to write. Each value appears on its own line in square
                // brackets. With the English text, string.Format(I0019, "A1", "10", "20") ends
                // with "The present value=\n[10]\nThe value to update=\n[20]"; passing only two
                // arguments throws FormatException.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The value of {0} has been changed from the time of search.\nMay I update?\nThe present value=\n[{1}]\nThe value to update=\n[{2}]";
                    }
                    else
                    {
                        return "検索時より、{0}の値が変更されています。\n更新しても良いですか？\n現在の値=\n[{1}]\n更新する値=\n[{2}]";
                    }
                }
            }

            /// <summary>
            /// 次回起動時より、言語設定が反映されます。
            /// </summary>
            public static string I0020
            {
                // Fixed sentence saying the language setting applies from the next start; this
                // property itself only reads Lang.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Language is changed from a start-up next time.";
                    }
                    else
                    {
                        return "次回起動時より、言語設定が反映されます。";
                    }
                }
            }

            /// <summary>
            /// 対象のExcelファイルを開いて、差分のセルの背景色を編集します。
            /// 編集しても良いですか？
            /// </summary>
            public static string I0021
            {
                // Two sentences joined by \n in both languages: a statement that the target file
                // is opened and the background colour of differing cells is edited, then a yes/no
                // question.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The target Excel file is opened and the background color of the cell of difference is edited.\nMay I edit?";
                    }
                    else
                    {
                        return "対象のExcelファイルを開いて、差分のセルの背景色を編集します。\n編集しても良いですか？";
                    }
                }
            }

            /// <summary>
            /// キャンセルしても良いですか？
            /// </summary>
            public static string I0022
            {
                // Yes/no question with no arguments.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "May I cancel?";
                    }
                    else
                    {
                        return "キャンセルしても良いですか？";
                    }
                }
            }

            /// <summary>
            /// 確認
            /// </summary>
            public static string I0023
            {
                // Single word, suitable as a short title; no arguments.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Confirm";
                    }
                    else
                    {
                        return "確認";
                    }
                }
            }

            /// <summary>
            /// バックアップしても良いですか？BackupSrcDir:{0}  BackupDestDir:{1}
            /// </summary>
            public static string I0024
            {
                // Takes two folder paths, {0} the source and {1} the destination, each on its own
                // line. The English keeps the labels BackupSrcDir and BackupDestDir, and the
                // Japanese spells them out; with "src" and "dst" the English result ends
                // "BackupSrcDir:src\nBackupDestDir:dst".
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "May I back up?\nBackupSrcDir:{0}\nBackupDestDir:{1}";
                    }
                    else
                    {
                        return "バックアップしても良いですか？\nバックアップ対象フォルダ：{0}\nバックアップ先フォルダ：{1}";

                    }
                }
            }
            /// <summary>
            /// キャンセルしました
            /// </summary>
            public static string I0025
            {
                // Past-tense cancel notice; I0028 is a near-identical passive form.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "It canceled.";
                    }
                    else
                    {
                        return "キャンセルしました";
                    }
                }
            }

            /// <summary>
            /// 完了しました
            /// </summary>
            public static string I0026
            {
                // Completion notice with no arguments.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "It completed.";
                    }
                    else
                    {
                        return "完了しました";
                    }
                }
            }

            /// <summary>
            /// バックアップ対象：[{0}]件
            /// </summary>
            public static string I0027
            {
                // One count argument. string.Format(I0027, 12) gives "BackupCount[12]" in English
                // and "バックアップ対象：[12]件" in Japanese.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "BackupCount[{0}]";
                    }
                    else
                    {
                        return "バックアップ対象：[{0}]件";
                    }
                }
            }

            /// <summary>
            /// キャンセルされました。
            /// </summary>
            public static string I0028
            {
                // Passive-voice cancel notice, distinct from I0025 only in wording.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "It was canceled.";
                    }
                    else
                    {
                        return "キャンセルされました。";
                    }
                }
            }

            /// <summary>
            /// 「FileInfoList.txt」を作成しました。
            /// </summary>
            public static string I0029
            {
                // The file name FileInfoList.txt is fixed text in both branches and is the same
                // name E0033 reports as missing. Renaming that file means changing both
                // properties.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "「FileInfoList.txt」 was created.";
                    }
                    else
                    {
                        return "「FileInfoList.txt」を作成しました。";
                    }
                }
            }

            /// <summary>
            /// [{0}]件バックアップしました。（※失敗[{1}]件）
            /// </summary>
            public static string I0030
            {
                // Two counts: {0} succeeded and {1} failed. string.Format(I0030, 5, 1) gives
                // "[5]件バックアップしました。（※失敗[1]件）" in Japanese and "It backed up [5] affairs.(※[1]
                // failures)" in English.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "It backed up [{0}] affairs.(※[{1}] failures)";
                    }
                    else
                    {
                        return "[{0}]件バックアップしました。（※失敗[{1}]件）";
                    }
                }
            }

            /// <summary>
            /// 復元対象：[{0}]件
            /// </summary>
            public static string I0031
            {
                // One count argument in square brackets; this is the restore counterpart of I0027.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Restoration: [{0}] affairs";
                    }
                    else
                    {
                        return "復元対象：[{0}]件";
                    }
                }
            }

            /// <summary>
            /// 復元元ファイルが存在しない為、復元できませんでした。[{0}][{1}]
            /// </summary>
            public static string I0032
            {
                // Two arguments appended at the end, each in its own square brackets; what they
                // contain is left to the caller.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Since a restoring agency file did not exist, it was not able to restore.[{0}][{1}]";
                    }
                    else
                    {
                        return "復元元ファイルが存在しない為、復元できませんでした。[{0}][{1}]";
                    }
                }
            }

            /// <summary>
            /// [{0}]件復元しました。（※失敗[{1}]件）
            /// </summary>
            public static string I0033
            {
                // Restore counterpart of I0030, with the same two counts in the same order:
                // successes then failures.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "[{0}] affairs reverted.(※[{1}] failures)";
                    }
                    else
                    {
                        return "[{0}]件復元しました。（※失敗[{1}]件）";
                    }
                }
            }

            /// <summary>
            /// 復元しても良いですか？RestoreSrcDir:{0},RestoreDestDir:{1},RestoreDir:{2}
            /// </summary>
            public static string I0034
            {
                // Takes three folder paths on separate lines: {0} the restore source, {1} the
                // destination and {2} the restore folder. The English labels match the names used
                // in E0031, E0032, E0035 and E0038.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "May I restore?\nRestoreSrcDir:{0}\nRestoreDestDir:{1}\nRestoreDir:{2}";
                    }
                    else
                    {
                        return "復元しても良いですか？\n復元対象フォルダ：{0}\n復元先フォルダ：{1}\n復元フォルダ：{2}";

                    }
                }
            }

            /// <summary>
            /// 検索結果のExcelの行を抽出します。
            /// </summary>
            /// <returns></returns>
            public static string I0035
            {
                // Fixed notice about extracting rows of search results; no arguments.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The Excel rows search results is extracted.";
                    }
                    else
                    {
                        return "検索結果のExcelの行を抽出します。";
                    }
                }
            }

            /// <summary>
            /// 比較処理中です。
            /// </summary>
            /// <returns></returns>
            public static string I0036
            {
                // Progress notice with no arguments; I0037 and I0038 follow with the left and
                // right output stages.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "It's being compared.";
                    }
                    else
                    {
                        return "比較処理中です。";
                    }
                }
            }

            /// <summary>
            /// 比較結果（左）を出力中です。
            /// </summary>
            /// <returns></returns>
            public static string I0037
            {
                // Left-side output notice; I0038 is identical except for the side word.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "A result of comparison (the left) is being output.";
                    }
                    else
                    {
                        return "比較結果（左）を出力中です。";
                    }
                }
            }

            /// <summary>
            /// 比較結果（右）を出力中です。
            /// </summary>
            /// <returns></returns>
            public static string I0038
            {
                // Right-side counterpart of I0037.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "A result of comparison (the right) is being output.";
                    }
                    else
                    {
                        return "比較結果（右）を出力中です。";
                    }
                }
            }

            /// <summary>
            /// データ出力 ({0} / {1})
            /// </summary>
            /// <returns></returns>
            public static string I0039
            {
                // Two numbers separated by " / " inside parentheses. string.Format(I0039, 7, 20)
                // gives "データ出力 (7 / 20)" in Japanese; only the leading words differ between the
                // two branches.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Data output ({0} / {1})";
                    }
                    else
                    {
                        return "データ出力 ({0} / {1})";
                    }
                }
            }

            /// <summary>
            /// 背景色変更
            /// </summary>
            /// <returns></returns>
            public static string I0040
            {
                // Short phrase with no full stop in either language.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Background color change";
                    }
                    else
                    {
                        return "背景色変更";
                    }
                }
            }

            /// <summary>
            /// 比較結果をExcelに反映中です
            /// </summary>
            /// <returns></returns>
            public static string I0041
            {
                // Fixed sentence with no arguments, ending in a full stop in both languages.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "A result of comparison is reflected in Excel.";
                    }
                    else
                    {
                        return "比較結果をExcelに反映中です。";
                    }
                }
            }

            /// <summary>
            /// XPS場合「{0}のXPSファイルを選択してください。」
            /// </summary>
            public static string I0042
            {
                // Same layout as I0004, with {0} before the file-kind word in English and at the
                // start in Japanese.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Please choose the {0} XPS file.";
                    }
                    else
                    {
                        return "{0}のXPSファイルを選択してください。";
                    }
                }
            }

            /// <summary>
            /// image場合「{0}のimageファイルを選択してください。」
            /// </summary>
            public static string I0043
            {
                // Same layout as I0004 and I0042, with the image file kind.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Please choose the {0} Image file.";
                    }
                    else
                    {
                        return "{0}のImageファイルを選択してください。";
                    }
                }
            }


            /// <summary>
            /// 名前を付けて保存
            /// </summary>
            /// <returns></returns>
            public static string I0044
            {
                // The Japanese is the common "save with a name" phrase; the English is a literal
                // sentence.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "I name and preserve it.";
                    }
                    else
                    {
                        return "名前を付けて保存";
                    }
                }
            }

            /// <summary>
            /// 出力しました。{0}
            /// </summary>
            public static string I0045
            {
                // {0} is placed inside 「」 corner brackets after the statement in both languages,
                // so an argument such as a path appears quoted.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "It output.「{0}」";
                    }
                    else
                    {
                        return "出力しました。「{0}」";
                    }
                }
            }

            #region エラーメッセージ

            /// <summary>
            /// 検索フォルダが存在しません。
            /// </summary>
            public static string E0001
            {
                // The error texts begin here. They follow the same Lang rule as the I-series, and
                // only E0016, E0020 and E0023 take an argument.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The folder does not exist.";
                    }
                    else
                    {
                        return "検索フォルダが存在しません。";
                    }
                }
            }

            /// <summary>
            /// 検索対象が指定されていません。
            /// </summary>
            public static string E0002
            {
                // Fixed error with no arguments, paired with E0003 for the other missing search
                // input.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Targeted search is not specified.";
                    }
                    else
                    {
                        return "検索対象が指定されていません。";
                    }
                }
            }

            /// <summary>
            /// 検索条件が指定されていません。
            /// </summary>
            public static string E0003
            {
                // Fixed error with no arguments.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Search condition is not specified.";
                    }
                    else
                    {
                        return "検索条件が指定されていません。";
                    }
                }
            }

            /// <summary>
            /// 比較ファイル１が存在しません。
            /// </summary>
            public static string E0005
            {
                // Names comparison file 1; E0006 is identical except for the number, full-width in
                // Japanese.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The comparison file 1 does not exist.";
                    }
                    else
                    {
                        return "比較ファイル１が存在しません。";
                    }
                }
            }
            /// <summary>
            /// 比較ファイル２が存在しません。
            /// </summary>
            public static string E0006
            {
                // Counterpart of E0005 for comparison file 2.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The comparison file 2 does not exist.";
                    }
                    else
                    {
                        return "比較ファイル２が存在しません。";
                    }
                }
            }
            /// <summary>
            /// 比較ファイル１のシート名が指定されていません。
            /// </summary>
            public static string E0007
            {
                // Sheet-name error for file 1; E0008 is its file 2 counterpart.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The sheet name of the comparison file 1 is not specified.";
                    }
                    else
                    {
                        return "比較ファイル１のシート名が指定されていません。";
                    }
                }
            }
            /// <summary>
            /// 比較ファイル２のシート名が指定されていません。
            /// </summary>
            public static string E0008
            {
                // Counterpart of E0007 for comparison file 2.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The sheet name of the comparison file 2 is not specified.";
                    }
                    else
                    {
                        return "比較ファイル２のシート名が指定されていません。";
                    }
                }
            }
            /// <summary>
            /// 比較ファイル１にデータが存在しないシートが選択されています。
            /// </summary>
            public static string E0009
            {
                // For file 1, the sheet exists but holds no data; E0010 is the same for file 2.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The sheet in which data does not exist in the comparison file 1 is chosen.";
                    }
                    else
                    {
                        return "比較ファイル１にデータが存在しないシートが選択されています。";
                    }
                }
            }
            /// <summary>
            /// 比較ファイル２にデータが存在しないシートが選択されています。
            /// </summary>
            public static string E0010
            {
                // Counterpart of E0009 for comparison file 2.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The sheet in which data does not exist in the comparison file 2 is chosen.";
                    }
                    else
                    {
                        return "比較ファイル２にデータが存在しないシートが選択されています。";
                    }
                }
            }
            /// <summary>
            /// 存在しないシートが選択されています。
            /// </summary>
            public static string E0011
            {
                // Unlike E0009 and E0010, this names no file number.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The sheet not existing is chosen.";
                    }
                    else
                    {
                        return "存在しないシートが選択されています。";
                    }
                }
            }
            /// <summary>
            /// 比較ファイルのシートが選択されていません。
            /// </summary>
            public static string E0012
            {
                // Fixed error with no arguments.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The sheet of a comparison file is not chosen.";
                    }
                    else
                    {
                        return "比較ファイルのシートが選択されていません。";
                    }
                }
            }
            /// <summary>
            /// 指定されたシートのデータが存在しません。
            /// </summary>
            public static string E0013
            {
                // Fixed error with no arguments.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The data of the specified sheet does not exist.";
                    }
                    else
                    {
                        return "指定されたシートのデータが存在しません。";
                    }
                }
            }
            /// <summary>
            /// 比較ファイルが存在しません。
            /// </summary>
            public static string E0014
            {
                // General form of E0005 and E0006, without a file number.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The comparison file does not exist.";
                    }
                    else
                    {
                        return "比較ファイルが存在しません。";
                    }
                }
            }
            /// <summary>
            /// 他の画面でExcelファイルを読込中の為、同時に読込できません。
            /// </summary>
            public static string E0015
            {
                // The Japanese gives the reason, that another screen is already reading a file;
                // the English keeps only the statement that files cannot be read at the same time.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "An Excel file cannot be read simultaneously.";
                    }
                    else
                    {
                        return "他の画面でExcelファイルを読込中の為、同時に読込できません。";
                    }
                }
            }
            /// <summary>
            /// 比較対象の{0}ファイルが指定されていません。
            /// </summary>
            public static string E0016
            {
                // {0} is the file kind. It goes before "file" in English and right after 比較対象の in
                // Japanese.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The {0} file for comparison is not specified.";
                    }
                    else
                    {
                        return "比較対象の{0}ファイルが指定されていません。";
                    }
                }
            }
            /// <summary>
            /// 対象のExcelファイルが存在しません。
            /// </summary>
            public static string E0017
            {
                // Fixed error with no arguments.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The Excel file does not exist.";
                    }
                    else
                    {
                        return "対象のExcelファイルが存在しません。";
                    }
                }
            }
            /// <summary>
            /// 対象のWordファイルが存在しません。
            /// </summary>
            public static string E0018
            {
                // Fixed error with no arguments, the other file type's counterpart of E0017.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The Word file does not exist.";
                    }
                    else
                    {
                        return "対象のWordファイルが存在しません。";
                    }
                }
            }
            /// <summary>
            /// 排他エラー
            /// </summary>
            public static string E0019
            {
                // Short title-style text with no full stop.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Exclusion error";
                    }
                    else
                    {
                        return "排他エラー";
                    }
                }
            }

            /// <summary>
            /// [{0}]の設定値が不正の為、読み込みできませんでした。
            /// </summary>
            public static string E0020
            {
                // {0} is shown in square brackets at the start of both texts and names the setting
                // whose value could not be read.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Since the preset value of [{0}] was inaccurate, it was not able to read and do.";
                    }
                    else
                    {
                        return "[{0}]の設定値が不正の為、読み込みできませんでした。";
                    }
                }
            }

            /// <summary>
            /// データ(左)が設定されていません。
            /// </summary>
            public static string E0021 => Lang == LANG.ENG ? "Please set up data (left)." : "データ（左）を設定してください。";

            /// <summary>
            /// データ(右)が設定されていません。
            /// </summary>
            public static string E0022 => Lang == LANG.ENG ? "Please set up data (right)." : "データ（右）を設定してください。";

            /// <summary>
            /// データが読み込みできませんでした。[{0}]
            /// </summary>
            public static string E0023 => Lang == LANG.ENG ? "Data read and was not made.[{0}]" : "データが読み込みできませんでした。[{0}]";

            /// <summary>
            /// 「バックアップ対象フォルダ」を指定して下さい。
            /// </summary>
            public static string E0024
            {
                // Opens the backup-folder errors, which run through E0030. E0024 to E0027 cover
                // the source and destination folders being unspecified or missing.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Please specify the folder for backup.";
                    }
                    else
                    {
                        return "バックアップ対象フォルダを指定してください。";
                    }
                }
            }

            /// <summary>
            /// 「バックアップ先フォルダ」を指定して下さい。
            /// </summary>
            public static string E0025
            {
                // Destination counterpart of E0024.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Please specify a backup destination folder.";
                    }
                    else
                    {
                        return "バックアップ先フォルダを指定してください。";
                    }
                }
            }

            /// <summary>
            /// 「バックアップ対象フォルダ」が存在しません。
            /// </summary>
            public static string E0026
            {
                // Existence error for the backup source folder; E0027 is the destination
                // counterpart.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The folder for backup does not exist.";
                    }
                    else
                    {
                        return "バックアップ対象フォルダが存在しません。";
                    }
                }
            }

            /// <summary>
            /// 「バックアップ先フォルダ」が存在しません。
            /// </summary>
            public static string E0027
            {
                // Existence error for the backup destination folder.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "A backup destination folder does not exist.";
                    }
                    else
                    {
                        return "バックアップ先フォルダが存在しません。";
                    }
                }
            }

            /// <summary>
            /// 「バックアップ対象フォルダ」配下には、バックアップできません。
            /// </summary>
            public static string E0028
            {
                // Rejects placing the backup under its own source folder; the check itself is not
                // in this class.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The folder subordinate for backup cannot back up.";
                    }
                    else
                    {
                        return "バックアップ対象フォルダ配下には、バックアップできません。";
                    }
                }
            }

            /// <summary>
            /// バックアップ名にフォルダ名として利用できない文字が入力されています。
            /// </summary>
            public static string E0029
            {
                // Text only: the set of characters not allowed in a folder name is not defined
                // here.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "The character which cannot be used for a backup name as a folder name is inputted.";
                    }
                    else
                    {
                        return "バックアップ名にフォルダ名として利用できない文字が入力されています。";
                    }
                }
            }

            /// <summary>
            /// バックアップ名には４０文字以内で入力して下さい。
            /// </summary>
            public static string E0030
            {
                // The 40-character limit exists only in this text; nothing here enforces it. A
                // change to the real limit must be made in both branches: full-width ４０ in
                // Japanese and 40 in English.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Please input into a backup name within 40 characters.";
                    }
                    else
                    {
                        return "バックアップ名には４０文字以内で入力して下さい。";
                    }
                }
            }

            /// <summary>
            /// 復元対象フォルダを指定してください。
            /// </summary>
            public static string E0031
            {
                // The English reuses the RestoreSrcDir label from I0034 in corner brackets instead
                // of a translated phrase.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Please specify 「RestoreSrcDir」";
                    }
                    else
                    {
                        return "復元対象フォルダを指定してください。";

                    }
                }
            }

            /// <summary>
            /// 復元対象フォルダが存在しません。
            /// </summary>
            public static string E0032
            {
                // Existence error for the restore source folder, using the same label style as
                // E0031.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "「RestoreSrcDir」 does not exist.";
                    }
                    else
                    {
                        return "復元対象フォルダが存在しません。";
                    }
                }
            }

            /// <summary>
            /// 復元対象（FileInfoList.txt）が存在しません。
            /// </summary>
            public static string E0033
            {
                // Both branches contain the file name FileInfoList.txt, the same name I0029
                // reports as created.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "「RestoreSrc(FileInfoList.txt)」 does not exist.";
                    }
                    else
                    {
                        return "復元対象（FileInfoList.txt）が存在しません。";
                    }
                }
            }

            /// <summary>
            /// 復元対象が存在しません。
            /// </summary>
            public static string E0034
            {
                // General form of E0033, without the file name.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "「RestoreSrc」 does not exist.";
                    }
                    else
                    {
                        return "復元対象が存在しません。";
                    }
                }
            }

            /// <summary>
            /// 復元先フォルダを指定してください。
            /// </summary>
            public static string E0035
            {
                // Request for the restore destination, labelled RestoreDestDir in English.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Please specify 「RestoreDestDir」";
                    }
                    else
                    {
                        return "復元先フォルダを指定してください。";
                    }
                }
            }

            /// <summary>
            /// ローカルフォルダを指定してください。
            /// </summary>
            public static string E0036
            {
                // Requires a local folder as the backup source; E0037 and E0038 repeat the rule
                // for the destination and the restore source.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Please specify a local folder as the folder for backup.";
                    }
                    else
                    {
                        return "バックアップ対象フォルダには、ローカルフォルダを指定してください。";
                    }
                }
            }

            /// <summary>
            /// 【バックアップ先フォルダ】はローカルフォルダを指定してください。
            /// </summary>
            public static string E0037
            {
                // Local-folder rule for the backup destination.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Please specify a local folder as a backup destination folder.";
                    }
                    else
                    {
                        return "バックアップ先フォルダには、ローカルフォルダを指定してください。";
                    }
                }
            }

            /// <summary>
            /// 復元対象フォルダには、ローカルフォルダを指定してください。
            /// </summary>
            public static string E0038
            {
                // Local-folder rule for the restore source, using the RestoreSrcDir label in
                // English.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "Please specify a local folder as 「RestoreSrcDir」";
                    }
                    else
                    {
                        return "復元対象フォルダには、ローカルフォルダを指定してください。";
                    }
                }
            }
            /// <summary>
            /// 比較対象が選択されていません
            /// </summary>
            public static string E0039
            {
                // Last error text; fixed, with no arguments.
                get
                {
                    if (Lang == LANG.ENG)
                    {
                        return "A comparative target isn't chosen.";
                    }
                    else
                    {
                        return "比較対象が選択されていません。";
                    }
                }
            }

            #endregion
        }

        #endregion


        #region 言語

        /// <summary>
        /// The two language values. Only ENG is tested by the getters, so JPN and any other value
        /// produce the same Japanese text. Because these are const, their values are copied into
        /// code that uses them at compile time, and other assemblies must be rebuilt after a
        /// change.
        /// </summary>
        public static class LANG
        {
            public const string JPN = "Japanese";
            /// <summary>
            /// The only value that switches text to English; the match is exact and case-sensitive.
            /// </summary>
            public const string ENG = "English";
        }

        #endregion


        #region 文字列のbool値

        /// <summary>
        /// Spells true and false the way bool.ToString() does, so text stored with these values
        /// reads back with bool.Parse, which also accepts other casings.
        /// </summary>
        public static class STR_BOOL
        {
            public const string TRUE = "True";
            public const string FALSE = "False";
        }

        #endregion
    }
}
