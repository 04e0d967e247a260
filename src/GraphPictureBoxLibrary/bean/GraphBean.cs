using System.Collections.Generic;

namespace GraphPictureBoxLibrary.bean
{
    /// <summary>
    /// グラフ表示物の情報（軸のタイトル・単位、線、Y固定の補助線）
    /// </summary>
    public class GraphBean
    {
        /// <summary>
        /// X軸のタイトル（単位を含めてよい。例: "Fo[Hz]"）
        /// </summary>
        public string Title_X { get; set; }

        /// <summary>
        /// Y軸のタイトル（単位を含めてよい）
        /// </summary>
        public string Title_Y { get; set; }

        /// <summary>
        /// X軸の単位（タイトルに "[単位]" が無ければ付けて表示する）
        /// </summary>
        public string Unit_X { get; set; }

        /// <summary>
        /// Y軸の単位（タイトルに "[単位]" が無ければ付けて表示する）
        /// </summary>
        public string Unit_Y { get; set; }

        /// <summary>
        /// 表示する線（凡例はこの順）
        /// </summary>
        public List<LineBean> LineBeans { get; } = new List<LineBean>();

        /// <summary>
        /// Y固定の補助線（例: Tj(op)）。null なら表示しない
        /// </summary>
        public SupportLineBean AddLine_FixedY { get; set; }
    }
}
