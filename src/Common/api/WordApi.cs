/*
 * Drives a Word application through COM to read and rewrite the text of a document's paragraphs
 * and of its text-bearing shapes. OpenApplication must run first, then OpenWord; every other
 * public method works on the doc field that OpenWord sets, and the session ends with CloseWord or
 * CloseWordAsSave and then CloseApplication. Paragraphs are addressed by a 1-based position in
 * doc.Content.Paragraphs, and shapes are addressed by name. Text read back is stripped of control
 * characters by CutOffUnUsedChar or CutOffDataChar. The fields shape, shapes and range_ hold the
 * most recently touched COM objects so that ReleaseObject can release them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;


using Word = Microsoft.Office.Interop.Word;

using info.valdarix.Common.data;

namespace info.valdarix.Common.api
{
    public class WordApi
    {
        /// <summary>
        /// Set by OpenApplication and null until then; if it is still null, OpenWord catches the
        /// NullReferenceException, logs it and returns -1.
        /// </summary>
        private Word.Application app;
        /// <summary>
        /// Every read and update method works on this document, so OpenWord must have succeeded
        /// before any of them is called.
        /// </summary>
        private Word.Document doc;
        /// <summary>
        /// Overwritten by each read or update with the last paragraph or shape text range used;
        /// GetHeadOfBlankChars and ConsoleOutPutString read it directly instead of their string
        /// arguments.
        /// </summary>
        private Word.Range range_;
        private Word.Shapes shapes;
        private Word.Shape shape;

        // 改行コードなど
        private char[] charaCodes = new char[] { (char)0x01, (char)0x02, (char)0x05, (char)0x07, (char)0x0C
                                               , (char)0x0D, (char)0x15  };
        /// <summary>
        /// Same codes as charaCodes except (char)0x0D, so CutOffDataChar keeps carriage returns and
        /// can turn them into '\n' line breaks.
        /// </summary>
        private char[] charaCodesNotNewLine = new char[] { (char)0x01, (char)0x02, (char)0x05, (char)0x07, (char)0x0C
                                               , (char)0x15 };

        /// <summary>
        /// Returns false instead of throwing when the COM object cannot be created, so the caller
        /// must check the result before calling OpenWord.
        /// </summary>
        public bool OpenApplication()
        {
            LogUtil.Trace("OpenApplication start");
            try
            {
                // Looks up the COM class by its class id and creates an instance; if the object
                // does not implement Word.Application, the cast throws InvalidCastException, which
                // is caught below like any other failure.
                app = (Word.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("000209FF-0000-0000-C000-000000000046")));
                return true;
            }
            catch (Exception ex)
            {
                LogUtil.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Quitting does not close doc through this class, so call CloseWord or CloseWordAsSave
        /// first to choose whether changes are kept; with a null app, Quit is skipped and only the
        /// release runs.
        /// </summary>
        public void CloseApplication()
        {
            LogUtil.Trace("CloseApplication start/end");
            if (null != app)
            {
                app.Quit();
            }
            // Releases the runtime wrappers held in the fields after Quit has been sent.
            ReleaseObject();
        }

        /// <summary>
        /// リソースを解放します。
        /// </summary>
        public void ReleaseObject()
        {
            // Releases from the innermost object outward: shape, shapes, range_, then doc and
            // finally app. Each field is checked for null because a session can end before any
            // shape or range was used.
            if (null != shape)
            {
               // 解放
               System.Runtime.InteropServices.Marshal.ReleaseComObject(shape);
            }
            if (null != shapes)
            {
               // 解放
               System.Runtime.InteropServices.Marshal.ReleaseComObject(shapes);
            }
            if (null != range_)
            {
               // 解放
               System.Runtime.InteropServices.Marshal.ReleaseComObject(range_);
            }
            if (null != doc)
            {
               // 解放
               System.Runtime.InteropServices.Marshal.ReleaseComObject(doc);
            }
            if (null != app)
            {
               // 解放
               System.Runtime.InteropServices.Marshal.ReleaseComObject(app);
            }
            // Forces a collection so that wrappers no longer referenced are finalized now rather
            // than at some later point.
            GC.Collect();
        }

        /// <summary>
        /// Returns 1 when the document opened and -1 on any failure, with the message logged;
        /// readOnly defaults to true, so pass false to open the file for editing.
        /// </summary>
        public int OpenWord(string fileName, bool readOnly = true)
        {
            try
            {
                app.Application.Visible = false;

                // Only FileName and ReadOnly are given; every other argument is Type.Missing, so
                // Word uses its own default for it.
                doc = app.Documents.Open(fileName, Type.Missing, readOnly, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                
                return 1;
            }
            catch (Exception ex)
            {
                LogUtil.Error(ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Close(false) discards any changes made by UpdateTextData or UpdateShapeData.
        /// </summary>
        public void CloseWord()
        {
            if (null != doc)
            {
                doc.Close(false);
            }
        }
        /// <summary>
        /// Close(true) saves first, which is the way to keep changes made by the update methods.
        /// </summary>
        public void CloseWordAsSave()
        {
            if (null != doc)
            {
                doc.Close(true);
            }
        }

        /// <summary>
        /// Returns one entry per paragraph in document order, with all control characters and line
        /// breaks removed; list index i corresponds to paragraph number i + 1 in GetTextData and
        /// UpdateTextData.
        /// </summary>
        public List<string> GetString()
        {
            List<string>sl = new List<string>();
            foreach (Paragraph p in doc.Content.Paragraphs)
            {
                range_ = p.Range;
                sl.Add( CutOffUnUsedChar(range_.Text));
            }
            return sl;
        }

        /// <summary>
        /// Collects the text of every text-bearing shape together with the name of the top-level
        /// group it came from. The open document is ungrouped in the process, so its group
        /// structure is lost.
        /// </summary>
        public ShapeDataList GetShapeDataList()
        {
            ShapeDataList shapeDataList = new ShapeDataList();
            // Must run before UngroupShapes, because once groups are dissolved the group names
            // used as parent names below no longer exist in doc.Shapes.
            List<ShapeInfo> sil = getShapeInfo();
            UngroupShapes();
            // Fetched after ungrouping so that former group members are enumerated as top-level
            // shapes.
            shapes = doc.Shapes;

            foreach (Shape shape_ in shapes)
            {
                try
                {
                    shape = shape_;

                    LogUtil.Trace("oShape.Name=" + shape.Name);
                    LogUtil.Trace("NooShape.Type" + shape.Type.ToString());
                    // Only these four types are read; all other shapes, including any group left
                    // after the 100-pass limit of UngroupShapes, are logged as having no text and
                    // skipped.
                    if (shape.Type == MsoShapeType.msoTextBox
                        || shape.Type == MsoShapeType.msoAutoShape
                        || shape.Type == MsoShapeType.msoCallout
                        || shape.Type == MsoShapeType.msoComment )
                    {
                        // HasText is an integer flag where any non-zero value means text is
                        // present; CutOffDataChar needs at least one character.
                        if (shape.TextFrame.HasText != 0)
                        {
                            var sName = shape.Name;
                            range_ = shape.TextFrame.TextRange;
                            // Matches by name and takes the first entry in getShapeInfo order; a
                            // shape missing from that list gets an empty parent name.
                            ShapeInfo pShape = sil.Where(a => a.Name == sName).FirstOrDefault();
                            string parentName = pShape != null ? pShape.ParentName : string.Empty;
                            shapeDataList.AddShapeData(0, shape.Name, CutOffDataChar(range_.Text), parentName);
                        }
                    }
                    else
                    {
                        LogUtil.Trace("No TextData");
                    }
                }
                catch(COMException pEx)
                {
                    // A COMException on one shape is logged and the loop moves on, so a single
                    // unreadable shape does not stop the rest.
                    LogUtil.Trace(pEx.Message);
                }
            }
            return shapeDataList;
        }

        /// <summary>
        /// contentsNo is 1-based, and a number below 1 or beyond the last paragraph returns
        /// string.Empty. Example: contentsNo 3 returns the cleaned third paragraph and also prints
        /// it, with its character codes, to the console.
        /// </summary>
        public string GetTextData(int contentsNo)
        {
            int j = 1;
            string data = string.Empty;
            foreach (Paragraph p in doc.Content.Paragraphs)
            {
                if (contentsNo == j)
                {
                    range_ = p.Range;
                    data = CutOffUnUsedChar(range_.Text);
                    ConsoleOutPutString(j, range_.Text);
                    break;
                }
                j++;
            }
            return data;
        }


        /// <summary>
        /// 図形内の文字列を返す
        /// </summary>
        /// <param name="shapeName">取得する図形名</param>
        /// <returns>取得した文字列（見つからなかった場合はnull）</returns>
        public string GetShapeData(string shapeName, bool isUnGroup)
        {
            string shapeData = null;
            // Ungrouping changes the open document; without it, shapes inside a group are not
            // items of doc.Shapes and cannot be found by name.
            if(isUnGroup)
            {
                UngroupShapes();
            }
            shapes = doc.Shapes;
            foreach (Shape shape_ in shapes)
            {
                try
                {
                    shape = shape_;

                    if (shape.Type == MsoShapeType.msoTextBox
                        || shape.Type == MsoShapeType.msoAutoShape
                        || shape.Type == MsoShapeType.msoCallout
                        || shape.Type == MsoShapeType.msoComment)
                    {
                        // The name comparison is exact and case-sensitive.
                        if (shape.Name == shapeName)
                        { 
                            TextFrame textFrame = shape.TextFrame;
                            // A matching shape without text is passed over and the search
                            // continues, so the result stays null unless some shape of that name
                            // has text.
                            if (textFrame.HasText != 0)
                            {
                                range_ = textFrame.TextRange;
                                shapeData = CutOffDataChar(range_.Text);
                                ConsoleOutPutString(-1, range_.Text);
                                break;
                            }
                        }
                    }
                }
                catch(COMException pEx)
                {
                    LogUtil.Trace(pEx.Message);
                }
            }
            return shapeData;
        }

        /// <summary>
        /// Replaces the text of paragraph contentsNo (1-based) while keeping its leading and
        /// trailing control characters and its alignment; a number with no matching paragraph
        /// changes nothing and reports nothing.
        /// </summary>
        public void UpdateTextData(int contentsNo, string value)
        {
            int j = 1;
            foreach (Paragraph p in doc.Content.Paragraphs)
            {
                if (contentsNo == j)
                {
                    range_ = p.Range;
                    // Both GetHeadOfBlankChars calls below read range_.Text, which still holds the
                    // original text because the whole right-hand side is evaluated before Text is
                    // assigned. Example: "old\r" with value "new" keeps head "" and tail "\r" and
                    // becomes "new\r".
                    range_.Select();
                    // Read before the text is replaced so that it can be written back afterwards.
                    WdParagraphAlignment wdOrigin = range_.ParagraphFormat.Alignment;
                    // 前後の使用していない文字を保持して、内容を置き換える ※ 文字数が違った場合にでるエラー回避
                    range_.Text = GetHeadOfBlankChars(range_.Text, true) + value + GetHeadOfBlankChars(range_.Text, false);

                    // Alignment（配置）をクリアするため、元に戻す
                    range_.ParagraphFormat.Alignment = wdOrigin;
                    break;
                }
                j++;
            }
        }

        /// <summary>
        /// Overwrites the text of the first top-level shape with the given name, unchanged and
        /// uncleaned. It never ungroups, so group members are not reached, and shapes whose frame
        /// is empty are skipped, so their text cannot be set here.
        /// </summary>
        public void UpdateShapeData(string shapeName, string value)
        {
            shapes = doc.Shapes;
            foreach (Shape shape_ in shapes)
            {
                try
                {
                    shape = shape_;

                    // Text boxes and the three other text-bearing types are handled by two
                    // branches with the same effect; either one stops the loop after the first
                    // update.
                    if (shape.Type == MsoShapeType.msoTextBox)
                    {
                        if (shape.Name == shapeName)
                        {
                            TextFrame textFrame = shape.TextFrame;
                            if (textFrame.HasText != 0)
                            {
                                range_ = textFrame.TextRange;
                                range_.Text = value;
                                break;
                            }
                        }
                    }
                    if (shape.Type == MsoShapeType.msoAutoShape
                        || shape.Type == MsoShapeType.msoCallout
                        || shape.Type == MsoShapeType.msoComment)
                    {
                        if (shape.Name == shapeName)
                        {
                            TextFrame textFrame = shape.TextFrame;
                            if (textFrame.HasText != 0)
                            {
                                range_ = textFrame.TextRange;
                                range_.Text = value;
                                break;
                            }
                        }
                    }
                }
                catch (COMException pEx)
                {
                    LogUtil.Trace(pEx.Message);
                }
            }
        }


        /// <summary>
        /// 図形情報を一覧リストにして返す
        /// </summary>
        /// <returns></returns>
        private List<ShapeInfo> getShapeInfo()
        {
            // Lists every top-level shape by name, plus every member of every group tagged with
            // the top-level group's name. Example: if group G's GroupItems yields box A and
            // subgroup H holding box B, the list is A(G), B(G), H(G), G.
            List<ShapeInfo> shapeInfoList = new List<ShapeInfo>();
            foreach (Shape shape_ in doc.Shapes)
            {
                // A group is expanded here and is still added itself below, after its members.
                if(shape_.Type == MsoShapeType.msoGroup)
                {
                    List<ShapeInfo> groupInfoList = getGroupShapeInfo(shape_, shape_.Name);
                    shapeInfoList.AddRange(groupInfoList);
                }
                var shapeInfo = new ShapeInfo(shape_.Name);
                shapeInfoList.Add(shapeInfo);
            }
            return shapeInfoList;
        }

        /// <summary>
        /// parentName is passed down unchanged, so a member at any depth is tagged with the
        /// outermost group's name, not with the subgroup that holds it.
        /// </summary>
        private List<ShapeInfo> getGroupShapeInfo(Shape shape, string parentName)
        {
            List<ShapeInfo> groupShapeInfoList = new List<ShapeInfo>();
            foreach (Shape shape_ in shape.GroupItems)
            {
                if (shape_.Type == MsoShapeType.msoGroup)
                {
                    List<ShapeInfo> groupInfoList = this.getGroupShapeInfo(shape_, parentName);
                    groupShapeInfoList.AddRange(groupInfoList);
                }
                var shapeInfo = new ShapeInfo(shape_.Name, parentName);
                groupShapeInfoList.Add(shapeInfo);
            }
            return groupShapeInfoList;
        }

        /// <summary>
        /// 図形のグループ化を解除する
        /// </summary>
        private void UngroupShapes()
        {
            // Each pass ungroups the groups currently at top level, which can bring nested groups
            // to the top for the next pass. The loop stops after a pass that finds no group, or
            // after at most 100 passes.
            for (int i = 0; i < 100; i ++) // memo : 無限ループ回避（上限100）
            {
                bool isUngrouped = false;
                foreach (Shape shape in doc.Shapes)
                {
                    if (shape.Type == MsoShapeType.msoGroup)
                    {
                        shape.Ungroup();
                        isUngrouped = true;
                    }
                }
                if (!isUngrouped) { break; }
            }
        }


        // ▼使用している文字以外を削除して返却する
        private string CutOffUnUsedChar(string chara)
        {
            // Removes '\n' and every code in charaCodes, including '\r'. The first Replace clears
            // existing '\n', the loop turns each control code into '\n', and the last Replace
            // drops them all; for example, "ab\r" becomes "ab".
            string result = chara.Replace("\n", string.Empty);
            foreach (char charaCode in charaCodes)
            {
                result = result.Replace(charaCode, '\n');
            }
            result = result.Replace("\n", string.Empty);
            return result;
        }

        // ▼使用している文字以外を削除して返却する
        private string CutOffDataChar(string chara)
        {
            // Keeps inner line breaks: other control codes are removed, the final character is
            // dropped and each '\r' becomes '\n'. Example: "ab\rcd\r" becomes "ab\ncd". An empty
            // string makes Substring throw ArgumentOutOfRangeException, so callers check HasText
            // first.
            string result = chara;
            foreach (char charaCode in charaCodesNotNewLine)
            {
                // Control characters become '\0' first, so the string length stays the same until
                // the closing mark is cut; they are removed after that.
                result = result.Replace(charaCode, '\0');
            }
            // Drops exactly one trailing character, whatever it is.
            result = result.Substring(0, result.Length - 1);
            result = result.Replace("\0", string.Empty);
            result = result.Replace("\r", "\n");
            return result;
        }

        // ▼使用している文字は含まれているか
        private bool ContainUseChar(char chara)
        {
            // Checks against charaCodes, so '\r' counts as a control character here even though
            // CutOffDataChar keeps it.
            if (charaCodes.Contains(chara))
            {
                return true;
            }
            return false;
        }

        // ▼先頭のの空白文字の取得
        private string GetHeadOfBlankChars(string chara, bool isHead)
        {
            // Collects the run of control characters at the start (isHead true) or at the end
            // (isHead false) of range_.Text; the chara argument is not read, so range_ must hold
            // the text in question. Example: "ab\r\r" gives "" for the head and "\r\r" for the
            // tail.
            string headOfBlankChars = string.Empty;
            char[] charaAry = range_.Text.ToCharArray();
            for (int i = 0; i < charaAry.Length; i++)
            {
                // For the tail, i counts back from the end, so i = 0 reads index Length - 1.
                char charCode = isHead ? charaAry[i] : charaAry[charaAry.Length - i - 1];
                if (!ContainUseChar(charCode))
                {
                    break;
                }
                if (isHead)
                {
                    headOfBlankChars += charCode.ToString();
                }
                else
                {
                    // Prepends so that the tail run keeps its original order.
                    headOfBlankChars = charCode.ToString() + headOfBlankChars;
                }
            }
            return headOfBlankChars;
        }

        // ▼文字コードを取得するためのコンソール出力
        private void ConsoleOutPutString(int contentsNo, string chara, bool bOutCodeChar = true)
        {
            // 文字列表示
            Console.WriteLine("{0}", contentsNo.ToString().PadRight(4, ' ') + " : " + CutOffUnUsedChar(chara));
            // The second line lists the code of every character of range_.Text, not of chara, each
            // in brackets after the padded number. Example: -1 and "ab\r" print "-1   :
            // [97][98][13]".
            if (bOutCodeChar)
            {
                // 文字コード表示
                string charaCodes = string.Empty;
                foreach (char charaCode in range_.Text.ToCharArray())
                {
                    charaCodes += "[" + (int)charaCode + "]";
                }
                Console.WriteLine("{0}", contentsNo.ToString().PadRight(4, ' ') + " : " + charaCodes);
            }
        }
    }

}
