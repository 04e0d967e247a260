namespace GraphPictureBoxLibrary.bean
{
    /// <summary>
    /// 補助線（Y固定の水平な破線）の情報
    /// </summary>
    public class SupportLineBean
    {
        /// <summary>
        /// 線に添えて表示する名前
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 線の位置（Y値）
        /// </summary>
        public double Value { get; set; }
    }
}
