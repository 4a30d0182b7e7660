using System.Windows.Forms;
using info.valdarix.MiroVel.data;

namespace info.valdarix.MiroVel.forms
{
    /// <summary>
    /// ファイル情報を持つツリーノード
    /// </summary>
    public class TreeNodeEx : TreeNode
    {
        /// <summary>
        /// ファイル情報
        /// </summary>
        public FileData fileData;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="text">表示名</param>
        /// <param name="fileData">ファイル情報</param>
        public TreeNodeEx(string text, FileData fileData) : base(text)
        {
            this.fileData = fileData;
        }
    }
}
