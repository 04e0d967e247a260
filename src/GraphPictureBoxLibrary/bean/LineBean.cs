using System.Collections.Generic;

namespace GraphPictureBoxLibrary.bean
{
    /// <summary>
    /// グラフの線1本の情報
    /// </summary>
    public class LineBean
    {
        /// <summary>
        /// 凡例に表示する名前
        /// </summary>
        public string PlotName { get; set; }

        /// <summary>
        /// X値（Data_Y と同じ順・同じ個数）
        /// </summary>
        public List<double> Data_X { get; } = new List<double>();

        /// <summary>
        /// Y値
        /// </summary>
        public List<double> Data_Y { get; } = new List<double>();
    }
}
