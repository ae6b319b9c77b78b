using System.Collections.Generic;

namespace Lorvolin.PRIVATRA.LORVEVEL.UdeApiInterfaceLibrary
{
    /// <summary>
    /// プロトコルのリクエストのクラス。
    /// </summary>
    class Request
    {
        /// <summary>
        /// エンティティタイプ
        /// </summary>
        public int entityType { get; set; }
        /// <summary>
        /// トランザクションするメゾット
        /// </summary>
        public string transaction { get; set; }
        /// <summary>
        /// パラメータのノードのリスト
        /// </summary>
        public List<ParameterNode> parameters { get; set; }

        /// <summary>
        /// パラメータのノードクラス
        /// </summary>
        public class ParameterNode
        {
            /// <summary>
            /// パラメータ名
            /// </summary>
            public string name { get; set; }
            /// <summary>
            /// パラメータの値
            /// </summary>
            public object value { get; set; }
        }
    }
}
