/*
 * Finds the two keyed control panes, "TyouhyouTree" and "SchemaCheck", and their enclosing dock
 * areas in an UltraDockManager, opens or closes the schema-check pane, and bounds dock-area sizes.
 * The lookups swallow exceptions and return null. The open/close and size methods therefore wrap
 * their work in their own try blocks and do nothing when a pane is missing. DockPaneLimitSizeSet
 * bounds an area by the form's screen working area and a 170x170 floor. DockPaneMaxSizeRimit
 * shrinks one or both keyed areas so that their width or height stays within half of a given size.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinDock;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// Holds no state: every member is static and works only on the manager, form or pane passed
    /// in.
    /// </summary>
    public class UtilityDockMan
    {
        /// <summary>
        /// Walks the dock areas in order and overwrites the result each time, so it returns the
        /// last area that has at least one pane. It returns null when there are no areas or all are
        /// empty. For example, areas with pane counts 2, 0 and 1 yield the third area.
        /// </summary>
        public static DockAreaPane GetMainPane(UltraDockManager dockManager_)
        {
            DockAreaPane pane = null;


            foreach (DockAreaPane dockArea in dockManager_.DockAreas)
            {
                if (dockArea.Panes.Count > 0)
                {
                    pane = dockArea;
                }
            }
            return pane;
        }

        public static DockAreaPane GetTyohyoTreeDockAreaPane(UltraDockManager dockManager_)
        {
            try
            {
                // When the keyed pane is absent, the lookup gives null and reading DockAreaPane
                // throws. The catch turns that into a null result.
                return GetTyohyoTreePane(dockManager_).DockAreaPane;
            }
            catch (Exception)
            {

            }
            return null;
        }

        public static DockableControlPane GetTyohyoTreePane(UltraDockManager dockManager_)
        {
            try
            {
                // Any exception raised by the keyed lookup is swallowed and null is returned, so
                // callers must test for null or catch the dereference.
                return dockManager_.ControlPanes["TyouhyouTree"];
            }
            catch (Exception)
            { }
            return null;
        }

        public static DockAreaPane GetSchemaCheckDockAreaPane(UltraDockManager dockManager_)
        {
            try
            {
                return GetSchemaCheckPane(dockManager_).DockAreaPane;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// スキーマチェックペイン
        /// </summary>
        /// <param name="dockManager_"></param>
        /// <returns></returns>
        public static DockableControlPane GetSchemaCheckPane(UltraDockManager dockManager_)
        {
            try
            {
                // Uses the same key that DockPaneLimitSizeSet compares against to give the schema
                // pane a full-screen maximum.
                return dockManager_.ControlPanes["SchemaCheck"];
            }
            catch (Exception)
            { }
            return null;
        }


        /// <summary>
        /// スキーマチェックペインを開く、または閉じる。閉じたときにドッキングエリアに帳票ツリーペインがなければドッキングエリアも閉じる
        /// </summary>
        public static void SchemaCheckPaneForceOpenClose(UltraDockManager dockManager_, bool open_)
        {
            try
            {
                // The area is read before Closed changes so that both branches act on the area the
                // pane was in. If the pane is missing, the dereference throws and the catch makes
                // the whole call a no-op.
                DockableControlPane paneReport = GetSchemaCheckPane(dockManager_);
                DockAreaPane prvPane = paneReport.DockAreaPane;

                if (open_)
                {
                    // 開く

                    // もし帳票ペインが常にタグ状態だった場合のことを考慮。
                    // タグ状態でも親ペインがクローズしていると呼び出した時に開けない
                    if (prvPane != null)
                    {
                        prvPane.Closed = false;
                    }
                    // The area is opened first so the pane has an open parent to appear in.
                    paneReport.Closed = false;
                }
                else
                {
                    // 閉じる
                    paneReport.Closed = true;

                    // IndexOf below zero means the tree pane is not in this area, so the area is
                    // closed only when it held no tree pane; an area shared with the tree stays
                    // open.
                    if (prvPane.Panes.IndexOf("TyouhyouTree") < 0)
                    {
                        prvPane.Closed = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Bounds an area and each pane in it. A top or bottom area may reach the full working-area
        /// width but only half its height. Any other location gets half the width and the full
        /// height. For example, a 1920x1040 working area gives a bottom area a 1920x520 maximum.
        /// Null arguments return early, and exceptions are swallowed.
        /// </summary>
        public static void DockPaneLimitSizeSet(Form form_, DockAreaPane pane_)
        {
            try
            {
                if (form_ == null) return;
                if (pane_ == null) return;

                if (pane_.DockedLocation == DockedLocation.DockedTop ||
                    pane_.DockedLocation == DockedLocation.DockedBottom)
                {
                    // TOP/Bottomのとき
                    pane_.MaximumSize = new Size(Screen.GetWorkingArea(form_).Width,
                                                Screen.GetWorkingArea(form_).Height / 2);
                }
                else
                {
                    // LeftかRightのとき
                    pane_.MaximumSize = new Size(Screen.GetWorkingArea(form_).Width / 2,
                                                Screen.GetWorkingArea(form_).Height);
                }

                // The fixed 170x170 floor is passed through Utility.SizeAdjustDPI with the form
                // before it is applied.
                pane_.MinimumSize = Utility.SizeAdjustDPI(form_, new Size(170, 170));

                // Each child pane gets the area's maximum and minimum copied onto it.
                foreach (DockablePaneBase pane in pane_.Panes)
                {
                    pane.MaximumSize = pane_.MaximumSize;
                    pane.MinimumSize = pane_.MinimumSize;
                }

                // Only growth is applied here: a dimension below the minimum is raised to it, and
                // one above the maximum is not reduced by this code. For example, 120x400 with a
                // 170x170 floor becomes 170x400.
                int height = pane_.Size.Height;
                int width = pane_.Size.Width;

                // 設定用の大きさで調整する
                if (pane_.Size.Height < pane_.MinimumSize.Height)
                {
                    height = pane_.MinimumSize.Height;
                }
                if (pane_.Size.Width < pane_.MinimumSize.Width)
                {
                    width = pane_.MinimumSize.Width;
                }
                pane_.Size = new Size(width, height);

            }
            catch
            {
            }

        }

        /// <summary>
        /// Applies the same bounds as the DockAreaPane overload, but starts from a control pane and
        /// works on its enclosing area. The one difference is that the "SchemaCheck" pane, when not
        /// docked top or bottom, gets the whole working area as its maximum instead of half the
        /// width.
        /// </summary>
        public static void DockPaneLimitSizeSet(Form form_, DockableControlPane controlPane_)
        {
            try
            {
                if (form_ == null) return;
                if (controlPane_ == null) return;

                DockAreaPane pane_ = controlPane_.DockAreaPane;
                // A pane without an enclosing area is left unchanged.
                if (pane_ == null) return;

                if (pane_.DockedLocation == DockedLocation.DockedTop ||
                    pane_.DockedLocation == DockedLocation.DockedBottom)
                {
                    // TOP/Bottomのとき
                    pane_.MaximumSize = new Size(Screen.GetWorkingArea(form_).Width,
                                                Screen.GetWorkingArea(form_).Height / 2);
                }
                else if (controlPane_.Key == "SchemaCheck")
                {
                    // スキーマチェックはそのままいっぱいにする
                    pane_.MaximumSize = new Size(Screen.GetWorkingArea(form_).Width,
                                                Screen.GetWorkingArea(form_).Height);
                }
                else
                {
                    // LeftかRightのとき
                    pane_.MaximumSize = new Size(Screen.GetWorkingArea(form_).Width / 2,
                                                Screen.GetWorkingArea(form_).Height);
                }

                pane_.MinimumSize = Utility.SizeAdjustDPI(form_, new Size(170, 170));
                
                foreach (DockablePaneBase pane in pane_.Panes)
                {
                    pane.MaximumSize = pane_.MaximumSize;
                    pane.MinimumSize = pane_.MinimumSize;
                }

                int height = pane_.Size.Height;
                int width = pane_.Size.Width;

                // 設定用の大きさで調整する
                if (pane_.Size.Height < pane_.MinimumSize.Height)
                {
                    height = pane_.MinimumSize.Height;
                }
                if (pane_.Size.Width < pane_.MinimumSize.Width)
                {
                    width = pane_.MinimumSize.Width;
                }
                pane_.Size = new Size(width, height);

            }
            catch
            {
            }

        }

        //================================================
        // [tooltip]無効化メソッド
        public static void SetTooltipEnable(UltraDockManager dockMan_, bool enable_)
        {
            // Affects only the dock manager's tooltips; unlike the toolbar variant, the display
            // style is not changed.
            dockMan_.ShowToolTips = enable_;
        }

        /// <summary>
        /// 帳票ペインとスキーマチェックペインのサイズを指定サイズ内に制限する
        /// </summary>
        /// <param name="maxSize_"></param>
        public static void DockPaneMaxSizeRimit(UltraDockManager dockManager_, Size maxSize_)
        {
            try
            {
                // Runs the per-area limit on the tree's area and then on the schema-check area.
                // When both panes share one area, that area is passed in twice. A null area makes
                // the inner call throw, and it returns through its own catch.
                DockAreaPane pane = GetTyohyoTreeDockAreaPane(dockManager_);
                DockPaneMaxSizeRimit(dockManager_, pane, maxSize_);

                DockAreaPane pane2 = GetSchemaCheckDockAreaPane(dockManager_);
                DockPaneMaxSizeRimit(dockManager_, pane2, maxSize_);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// ドッキングエリアのペインのサイズを、ペインのドック配置（TopBottom・LeftRight）に沿って指定サイズの縦横半分以内に収める。
        /// </summary>
        /// <param name="maxSize_"></param>
        public static void DockPaneMaxSizeRimit(UltraDockManager dockManager_, DockablePaneBase pane_, Size maxSize_)
        {
            try
            {
                
                // Both keyed panes and their areas are fetched on every call. If either control
                // pane is missing, the visibility tests below throw and the catch ends the call
                // with no change.
                DockAreaPane daSchemaCheck = GetSchemaCheckDockAreaPane(dockManager_);
                DockableControlPane cpSchemaCheck = GetSchemaCheckPane(dockManager_);
                
                DockAreaPane daReport = GetTyohyoTreeDockAreaPane(dockManager_);
                DockableControlPane cpReport = GetTyohyoTreePane(dockManager_);

                // スキーマ：帳票表が「いないとき」または「状態が固定され、表示していないとき」には、何もしない
                bool schemaHere = cpSchemaCheck.IsVisible || !cpSchemaCheck.Pinned;
                // A pane counts as present when it is visible or unpinned. An unpinned pane shown
                // only as a tab still counts, while a pinned pane that is not visible does not.
                bool reportHere = cpReport.IsVisible || !cpReport.Pinned;
                if (!schemaHere && !reportHere)
                {
                    return;
                }

                // pane_引数がどちらのペインかを取得する
                DockableControlPane currentControlPane =
                    (pane_ is DockableControlPane) ? (pane_ as DockableControlPane) : ((pane_ as DockAreaPane).Panes[0]) as DockableControlPane;

                // 現在のペインが属するドッキングエリア
                DockAreaPane currentDockArea = (currentControlPane.IsVisible || !currentControlPane.Pinned) ? 
                    ((pane_ is DockableControlPane) ? pane_.DockAreaPane : (pane_ as DockAreaPane)) :
                    ((schemaHere) ? daSchemaCheck : daReport); 

                // The current area is the passed pane's area (or the passed area itself) when its
                // first control pane is present. Otherwise it is the area of whichever keyed pane
                // is present, checking schema-check first. Floating areas are then left alone.
                if (currentDockArea.DockedLocation == DockedLocation.Floating)
                {
                    // フローティング状態のフォームの最大サイズを調整してもしょうがないので
                    return;
                }

                // 現在のペインがタグ表示の場合
                bool currentControlIsTagVisible = !currentControlPane.IsVisible && !currentControlPane.Pinned;

                // 現在のドッキングエリアでないほうのドッキングエリア。両方ないことはありえない
                DockAreaPane antiCurrentDockArea = 
                    (currentDockArea == daSchemaCheck) ? daReport : daSchemaCheck;

                // 現在のペインがないほうのコントロール
                DockableControlPane antiCurrentControlPane =
                    (currentControlPane == cpSchemaCheck) ? cpReport : cpSchemaCheck;

                // isOneself chooses the single-area limit when any of these holds: both panes
                // share one area, the current pane is only a tab, the other area is hidden, or the
                // other pane is unpinned. In every other case, the two areas share the limit
                // below.
                bool isOneself = (daReport == daSchemaCheck) || currentControlIsTagVisible || !antiCurrentDockArea.IsVisible || !antiCurrentControlPane.Pinned;

                // The current area's edge decides which dimension is limited. For any other
                // location, both flags are false and nothing is resized.
                bool isWidthAdjust =
                    currentDockArea.DockedLocation == DockedLocation.DockedLeft ||
                    currentDockArea.DockedLocation == DockedLocation.DockedRight;

                bool isHeightAdjust =
                    currentDockArea.DockedLocation == DockedLocation.DockedBottom ||
                    currentDockArea.DockedLocation == DockedLocation.DockedTop;

                // The same tests on the other area decide whether its size is added to the current
                // one or ignored.
                bool antiIsWidthAdjust =
                    antiCurrentDockArea.DockedLocation == DockedLocation.DockedLeft ||
                    antiCurrentDockArea.DockedLocation == DockedLocation.DockedRight;

                bool antiIsHeightAdjust =
                    antiCurrentDockArea.DockedLocation == DockedLocation.DockedBottom ||
                    antiCurrentDockArea.DockedLocation == DockedLocation.DockedTop;

                // 高さか幅かを決定
                int maxPanelSize = 0;
                // The limit is half of maxSize_ along the docked axis. For example, maxSize_
                // 1600x900 allows a left area 800 wide or a bottom area 450 high.
                if (isWidthAdjust)
                {
                    maxPanelSize = maxSize_.Width / 2;
                }
                else
                {
                    maxPanelSize = maxSize_.Height / 2;
                }

                // A fully shown area has its Size cut down to the limit. For a tab-only pane, the
                // code instead compares ActualSize and lowers MaximumSize, keeping the other
                // dimension from Size. Areas already within the limit are untouched.
                if (isOneself)
                {
                    // 今のペインだけの場合、ペインの幅・高さを固定サイズ以下にする
                    // ペインが設定値以下の場合、何もしない。
                    if (isWidthAdjust)
                    {
                        if (!currentControlIsTagVisible)
                        {
                            if (currentDockArea.Size.Width > maxPanelSize)
                            {
                                // 最大サイズになっている横幅をセット
                                currentDockArea.Size = new Size(maxPanelSize, currentDockArea.Size.Height);
                            }
                        }
                        else
                        {
                            // 通常的に、タグ固定のペインのActualSizeは0しか入っていない。その他ペインのサイズに依存していると思われる
                            if (currentDockArea.ActualSize.Width > maxPanelSize)
                            {
                                // 最大サイズになっている横幅をセット
                                currentDockArea.MaximumSize = new Size(maxPanelSize, currentDockArea.Size.Height);
                            }
                        }

                    }
                    else if (isHeightAdjust)
                    {
                        if (!currentControlIsTagVisible)
                        {
                            if (currentDockArea.Size.Height > maxPanelSize)
                            {
                                // 最大サイズになっている高さをセット
                                currentDockArea.Size = new Size(currentDockArea.Size.Width, maxPanelSize);
                            }
                        }
                        else
                        {
                            if (currentDockArea.ActualSize.Height > maxPanelSize)
                            {
                                // 最大サイズになっている高さをセット
                                currentDockArea.MaximumSize = new Size(currentDockArea.Size.Width, maxPanelSize);
                            }

                        }
                    }


                }
                else
                {
                    // ドッキングされる場所により、幅か高さかを決定する→上記で決定

                    if (isWidthAdjust)
                    {
                        // 状態が「幅」変更
                        if (antiIsWidthAdjust)
                        {
                            // 合計横幅が最大サイズを超えていたら調整
                            if (currentDockArea.Size.Width + antiCurrentDockArea.Size.Width > maxPanelSize)
                            {
                                // The current area first takes whatever room the other area
                                // leaves. The second test shrinks the other area only if the sum
                                // still exceeds the limit. For example, with a limit of 800 and
                                // widths 500 and 400, the current area becomes 400, the sum
                                // reaches 800, and the other area keeps 400. A perpendicular other
                                // area is ignored, and the current area is limited on its own.
                                currentDockArea.Size = new Size(maxPanelSize - antiCurrentDockArea.Size.Width, currentDockArea.Size.Height);
                            }
                            if (currentDockArea.Size.Width + antiCurrentDockArea.Size.Width > maxPanelSize)
                            {
                                antiCurrentDockArea.Size = new Size(maxPanelSize - currentDockArea.Size.Width, antiCurrentDockArea.Size.Height);
                            }
                        }
                        else if (currentDockArea.Size.Width > maxPanelSize)
                        {
                            // 幅はペインのサイズだけを参照する
                            currentDockArea.Size = new Size(maxPanelSize, currentDockArea.Size.Height);
                        }

                    }
                    else if (isHeightAdjust)
                    {
                        // 状態が「高さ」変更
                        if (antiIsHeightAdjust)
                        {
                            // 合計高さが最大サイズを超えていたら調整
                            if (currentDockArea.Size.Height + antiCurrentDockArea.Size.Height > maxPanelSize)
                            {
                                // Heights split the same way. For example, with a limit of 450 and
                                // heights 300 and 250, the current area becomes 200 and the other
                                // keeps 250.
                                currentDockArea.Size = new Size(currentDockArea.Size.Width, maxPanelSize - antiCurrentDockArea.Size.Height);
                            }
                            if (currentDockArea.Size.Height + antiCurrentDockArea.Size.Height > maxPanelSize)
                            {
                                antiCurrentDockArea.Size = new Size(antiCurrentDockArea.Size.Width, maxPanelSize - currentDockArea.Size.Height);
                            }
                        }
                        else if (currentDockArea.Size.Height > maxPanelSize)
                        {
                            // 高さはペインのサイズだけを参照する
                            currentDockArea.Size = new Size(currentDockArea.Size.Width, maxPanelSize);
                        }

                    }

                }

            }
            catch (Exception)
            {

            }
        }
    }


}
