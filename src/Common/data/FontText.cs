using System.Drawing;
using System.Collections.Generic;
using System.Text;

namespace info.valdarix.Common.data {
	/// <summary>
	/// データのスタイル指定
	/// </summary>
	public class FontText {
		/// <summary>文字毎の指定</summary>
		private List<FontChar> charList;
		public List<FontChar> CharList {
			get { return charList; }
			set { charList = value; }
		}

		/// <summary>色を含む場合</summary>
		private bool isColor;
		public bool IsColor {
			get { return isColor; }
			set { isColor = value; }
		}

		/// <summary>背景色</summary>
		private Color bgcolor;
		public Color BgColor {
			get { return bgcolor; }
			set { bgcolor = value; }
		}
		/// <summary>背景色が白以外か</summary>
		public bool IsBgColor {
			get {
				// The ARGB values are compared, so a white read as FromOle(0xFFFFFF) or
				// FromArgb(255, 255, 255) is white too; an unset BgColor (Color.Empty) counts as
				// not white.
				if(BgColor.ToArgb() != Color.White.ToArgb()) {
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FontText() {
			this.CharList = new List<FontChar>();
			this.IsColor = false;
		}

		/// <summary>
		/// 文字を加える。
		/// </summary>
		/// <param name="c">文字</param>
		/// <param name="col">文字色</param>
		/// <param name="strikethrough">打ち消し線</param>
		public void AddChar(string c, Color col, bool strikethrough) {
			CharList.Add(new FontChar(c, col, strikethrough));
			// IsColor is only ever set to true here and is never cleared. As in IsBgColor, the
			// ARGB values are compared, so any opaque black counts as black.
			if(col.ToArgb() != Color.Black.ToArgb()) {
				this.IsColor = true;
			}
		}

		/// <summary>
		/// テキストを返す。
		/// </summary>
		/// <returns>テキスト</returns>
		public string GetText() {
			StringBuilder sb = new StringBuilder();
			foreach(FontChar fch in this.CharList) {
				sb.Append(fch.Character);
			}
			return sb.ToString();
		}

		/// <summary>
		/// textを設定する
		/// </summary>
		/// <param name="text"></param>
		public void SetText(string text) {
			// Every character is added in black without strikethrough, so IsColor does not change.
			// The text is appended to whatever CharList already holds.
			foreach(char chr in text.ToCharArray()) {
				CharList.Add(new FontChar(chr.ToString(), Color.Black, false));
			}
		}

		/// <summary>
		/// 打ち消し線かどうか
		/// </summary>
		/// <param name="idx">インデックス</param>
		/// <returns>打ち消し線</returns>
		public bool IsStrikethrough(int idx) {
			// An idx outside CharList throws ArgumentOutOfRangeException.
			return this.CharList[idx].Strikethrough;
		}

		public override string ToString() {
			return GetText();
		}
	}
}
