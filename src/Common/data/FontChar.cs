/*
 * Holds one character of text with its color and strikethrough flag; FontText keeps a list of
 * these, one per character it adds.
 */
using System.Drawing;
using info.valdarix.Common.data;

namespace info.valdarix.Common.data {
	/// <summary>
	/// データの文字単位の表示指定
	/// </summary>
	public class FontChar {
		/// <summary>1文字</summary>
		private string character;
		public string Character {
			get { return character; }
			set { character = value; }
		}

		/// <summary>文字色</summary>
		private Color charColor;
		public Color CharColor {
			get { return charColor; }
			set { charColor = value; }
		}

		/// <summary>打ち消し線</summary>
		private bool strikethrough;
		public bool Strikethrough {
			get { return strikethrough; }
			set { strikethrough = value; }
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="c">文字</param>
		/// <param name="col">文字色</param>
		/// <param name="strikethrough">打ち消し線</param>
		public FontChar(string c, Color col, bool strikethrough) {
			// Character is a string, so nothing here limits it to one char; SetText in FontText
			// passes single chars.
			this.Character = c;
			this.CharColor = col;
			this.Strikethrough = strikethrough;
		}
	}
}
