/*
 * Designer half of FormVersionInfo. InitializeComponent sets scaling, client size, margin and
 * name, and subscribes FormVersionInfo_Load to Load, which starts the module version listing.
 * Dispose releases the components container before the base class disposes.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;
using System.Drawing;
using System.Windows.Forms;

namespace JalvaTia.Shotoku35
{
    partial class FormVersionInfo
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch is skipped and only
            // base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormVersionInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(724, 453);
            this.Margin = new System.Windows.Forms.Padding(36, 38, 36, 38);
            this.Name = "FormVersionInfo";
            this.Load += new System.EventHandler(this.FormVersionInfo_Load);
            this.ResumeLayout(false);

        }

        #endregion



    }
}
