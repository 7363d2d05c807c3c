namespace JalvaTia.Lambda.Controls
{
    /// <summary>
    /// ボタンが押されたときのオブジェクト移動状況を表す列挙型
    /// </summary>
    /// <remarks>
    /// ボタンが押されたときの選択オブジェクトの移動先を示す。
    /// </remarks>
    public enum CellMove
    {
        /// <summary>
        /// 選択項目の移動をおこなわない状態
        /// </summary>
        cmStay,

        /// <summary>
        /// 前に入力可能なオブジェクトに移動する状態
        /// </summary>
        cmPrev,

        /// <summary>
        /// 次に入力可能なオブジェクトに移動する状態
        /// </summary>
        cmNext,

        /// <summary>
        /// 右方向に入力可能なオブジェクトに移動する状態
        /// </summary>
        cmRight,

        /// <summary>
        /// 左方向に入力可能なオブジェクトに移動する状態
        /// </summary>
        cmLeft,

        /// <summary>
        /// 上方向に入力可能なオブジェクトに移動する状態
        /// </summary>
        cmUp,

        /// <summary>
        /// 下方向に入力可能なオブジェクトに移動する状態
        /// </summary>
        cmDown,
    }
}
