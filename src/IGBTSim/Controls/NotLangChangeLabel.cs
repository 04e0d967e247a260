using System.ComponentModel;
using System.Windows.Forms;

namespace IGBTSim.Controls
{
    /// <summary>
    /// 言語切替でテキストを変更しないラベル（値を表示するラベル。LangChange が対象外とする）
    /// </summary>
    public class NotLangChangeLabel : Label
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NotLangChangeLabel()
        {
        }

        /// <summary>
        /// コンテナに追加するコンストラクタ
        /// </summary>
        /// <param name="container">コンテナ</param>
        public NotLangChangeLabel(IContainer container)
        {
            container.Add(this);
        }
    }
}
