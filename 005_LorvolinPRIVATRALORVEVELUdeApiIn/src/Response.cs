namespace Lorvolin.PRIVATRA.LORVEVEL.UdeApiInterfaceLibrary
{
    /// <summary>
    /// プロトコルのレスポンスのクラス。
    /// </summary>
    class Response
    {
        // プロパティ
        /// <summary>
        /// ステータス
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// リザルト
        /// </summary>
        public ResultNode Result { get; set; }

        /// <summary>
        /// リザルトのノードクラス
        /// </summary>
        public class ResultNode
        {
            /// <summary>
            /// 状態
            /// </summary>
            public bool Active { get; set; }
        }
    }
}
