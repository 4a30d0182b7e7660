/*
 * Declares an empty public class whose only member is a parameterless constructor.
 */
using System.Windows.Forms;
using info.valdarix.Common.data;
using info.valdarix.Common.UI.forms;

namespace info.valdarix.Common.api {
    /// <summary>
    /// データベースへのアクセスクラスです(外部プロジェクトから呼ばれる用)
    /// </summary>
    public class DbAccess {
        public DbAccess() {}
    }
}
