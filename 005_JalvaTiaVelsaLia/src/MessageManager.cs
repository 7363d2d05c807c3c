/*
 * Builds and shows modal message windows from named message definitions. A MessageManager holds a
 * pool of MessageSetting entries, and each entry lists the IDs of MessageButton entries kept in a
 * second pool. The MessageShow, MessageShowSKIP and SMessageShow methods look up a setting by ID,
 * fill the <n> placeholders in its title, texts and tooltips from an argument array through
 * ReplaceCommand, and copy the referenced buttons into a fresh list. They then show a MessageBase
 * dialog and return its Result string; HMessageShow does the same with a NewMessageBase. Calls
 * that pass an owner form from another thread are first marshalled onto that form's thread with
 * Invoke. Exceptions raised while building or showing a window are caught and turned into an empty
 * result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using System.Xml.Serialization;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// Uses the toolbox bitmap associated with the Component type and attaches
    /// MessageManagerDesigner as this component's designer.
    /// </summary>
    [ToolboxBitmap(typeof(Component))]
    [Designer(typeof(MessageManagerDesigner))]

    public class MessageManager : System.ComponentModel.Component
    {
        /// <summary>
        /// Static, so one switch controls tooltips for every MessageManager instance and for the
        /// static SimpleMessageShow. When it is false, the show methods blank every copied button
        /// tooltip and pass false to the dialog's IsShowTooltip.
        /// </summary>
        private static bool isTooltipShow = true;

        /// <summary>
        /// Pool of button definitions. MessageSetting.Button holds IDs that are resolved here by
        /// the MessageButton(string) method, so a setting can only show buttons that exist in this
        /// pool.
        /// </summary>
        private MessageButtonCollection _messageButtons;    //ボタンのデータ
        /// <summary>
        /// Searched by MessageSetting(string) with the ID given to each show method. An ID that is
        /// absent here makes that show method return an empty string.
        /// </summary>
        private MessageSettingCollection _messageSettings;  //メッセージウィンドウのデータ

        /// <summary>
        /// Reset to false just before each MessageBase dialog opens and overwritten with the
        /// dialog's IsCheck after it closes, so it reflects only the most recent such call.
        /// HMessageShow and SimpleMessageShow never touch it.
        /// </summary>
        bool messageCheck = false;                          //IsCheckのバッファ
        /// <summary>
        /// Copied onto each dialog's IsDetailMessageDisp when the dialog is built.
        /// SimpleMessageShow does not set it, so its window keeps the dialog's own default.
        /// </summary>
        private bool isDetailMessageDisp = true;            //詳細メッセージの表示

        /// <summary>
        /// Container created by InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Used when the component is created without a container; both pools start empty.
        /// </summary>
        public MessageManager()
        {
            InitializeComponent();
            InitializeProc();
        }

        public MessageManager(System.ComponentModel.IContainer container)
        {
            // Registering with the container lets the container dispose this component together
            // with its other members. A null container throws here, before anything is
            // initialized.
            container.Add(this);
            InitializeComponent();
            InitializeProc();
        }

        /// <summary>
        /// Both pools are replaced with new empty collections. Entries added afterwards through the
        /// MessageButtons and MessageSettings getters go into these instances unless a setter swaps
        /// them out.
        /// </summary>
        private void InitializeProc()
        {
            _messageSettings = new MessageSettingCollection();
            _messageButtons = new MessageButtonCollection();
        }

        /// <summary>
        /// メッセージのツールチップの表示状態
        /// </summary>
        public static bool IsTooltipShow
        {
            // A change affects dialogs built afterwards by every instance, not just this one.
            set { isTooltipShow = value; }
            get { return isTooltipShow; }
        }

        /// <summary>
        /// 詳細メッセージの表示状態
        /// </summary>
        public bool IsDetailMessageDisp
        {
            set { isDetailMessageDisp = value; }
            get { return isDetailMessageDisp; }
        }

        /// <summary>
        /// ボタンのデータ
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MessageButtonCollection MessageButtons
        {
            get { return _messageButtons; }
            // Setting null makes MessageButton(string) throw NullReferenceException. When a
            // setting lists at least one button, the show methods catch that and return an empty
            // string.
            set { _messageButtons = value; }
        }

        /// <summary>
        /// メッセージウィンドウのデータ
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MessageSettingCollection MessageSettings
        {
            get { return _messageSettings; }
            set { _messageSettings = value; }
        }

        /// <summary>
        /// ボタンのデータを取得
        /// </summary>
        /// <param name="_ID">(string型)ボタンほID</param>
        /// <returns>(MessageButton)MessageButtonコレクション</returns>
        public MessageButton MessageButton(string _ID)
        {
            // Linear search in insertion order. With duplicate IDs the first entry wins, and a
            // missing ID yields null, which the show methods treat as "leave this button out".
            foreach (MessageButton mb in _messageButtons)
            {
                if (mb.ID == _ID) { return mb; }
            }
            return null;

        }

        /// <summary>
        /// メッセージウィンドウのデータを取得
        /// </summary>
        /// <param name="_ID">(string型)メッセージウィンドウのID</param>
        /// <returns>(MessageSetting)MessageSettingコレクション</returns>
        public MessageSetting MessageSetting(string _ID)
        {
            // Same first-match linear search. The show methods read ms.Title immediately, so a
            // missing ID raises NullReferenceException there and their catch returns an empty
            // string.
            foreach (MessageSetting ms in _messageSettings)
            {
                if (ms.ID == _ID) { return ms; }
            }
            return null;
        }


        /// <summary>
        /// MessageShowのバッファ
        /// 直前のメッセージのIsCheckを返す
        /// </summary>        
        public bool MessageCheck
        {
            // Callers may write it too, but the next MessageBase-based show call resets it to
            // false before opening its dialog.
            set { messageCheck = value; }
            get { return messageCheck; }
        }

        #region MessageShow

        /// <summary>
        /// メッセージの表示，置き換え文字無し，サブID無し
        /// </summary>
        /// <param name="ID_">メッセージID</param>
        /// <returns>ボタンに紐付いたResult</returns>
        public string MessageShow(string ID_)
        {
            // The cast selects the (ID, SubID, string[]) overload, and the chain then ends in the
            // callback overload with no owner and no callback.
            return MessageShow(ID_, "", (string[])null);
        }

        /// <summary>
        /// メッセージの表示，置き換え文字有り，サブID無し
        /// </summary>
        /// <param name="ID_">メッセージID</param>
        /// <param name="Argument_">置き換え文字の配列string[]</param>
        /// <returns>ボタンに紐付いたResult</returns>
        public string MessageShow(string ID_, params string[] Argument_)
        {
            // A literal null owner routes this to the four-argument overload, so the window is
            // shown without an owner.
            return MessageShow(ID_, "", Argument_, null);
        }

        public string MessageShow(string ID_, Form owner_)
        {
            // No placeholder arguments here. Any <n> tokens in the texts stay as written, because
            // ReplaceCommand cannot index a null array.
            return MessageShow(ID_, "", null, owner_);
        }
        /// <summary>
        /// メッセージの表示，置き換え文字有り，サブID有り
        /// </summary>
        /// <param name="ID_">メッセージID</param>
        /// <param name="SubID_">サブID</param>
        /// <param name="Argument_">置き換え文字の配列string[]</param>
        /// <returns>ボタンに紐付いたResult</returns>
        public string MessageShow(string ID_, string SubID_, string[] Argument_)
        {
            return MessageShow(ID_, SubID_, Argument_, null);
        }

        /// <summary>
        /// メッセージの表示，置き換え文字有り，サブID無し
        /// </summary>
        /// <param name="ID_">メッセージID</param>
        /// <param name="Argument_">置き換え文字の配列string[]</param>
        /// <param name="owner_">このフォームの中心に表示，無指定なら画面中心に表示</param>
        /// <returns>ボタンに紐付いたResult</returns>
        public string MessageShow(string ID_, string[] Argument_, Form owner_)
        {
            return MessageShow(ID_, "", Argument_, owner_);
        }

        /// <summary>
        /// メッセージの表示，置き換え文字無し，サブID無し，ボタンクリック前の処理有り
        /// </summary>
        /// <param name="ID_">メッセージID</param>
        /// <param name="beforeButtonClick">ボタンクリック前に呼ばれる処理</param>
        /// <returns>ボタンに紐付いたResult</returns>
        public string MessageShow(string ID_, BeforeMessageButtonClickDelegate beforeButtonClick)
        {
            // Apart from the five-argument overload, this is the only entry point that attaches a
            // BeforeButtonClick handler; it passes no arguments and no owner.
            return MessageShow(ID_, "", null, null, beforeButtonClick);
        }

        /// <summary>
        /// メッセージの表示，置き換え文字有り，サブID有り
        /// </summary>
        /// <param name="ID_">メッセージID</param>
        /// <param name="SubID_">サブID</param>
        /// <param name="Argument_">置き換え文字の配列string[]</param>
        /// <param name="owner_">このフォームの中心に表示，無指定なら画面中心に表示</param>
        /// <returns>ボタンに紐付いたResult</returns>
        public string MessageShow(string ID_, string SubID_, string[] Argument_, Form owner_)
        {
            // Runs with no callback. The five-argument overload it calls handles thread
            // marshalling.
            return MessageShow(ID_, SubID_, Argument_, owner_, (BeforeMessageButtonClickDelegate)null);
        }

        /// <summary>
        /// メッセージの表示，置き換え文字有り，サブID無し, ビジネスロジック Skip 有り
        /// </summary>
        /// <param name="ID_">メッセージID</param>
        /// <param name="Argument_">置き換え文字の配列string[]</param>
        /// <param name="Skip">ビジネスロジック Skip</param>
        /// <returns>ボタンに紐付いたResult</returns>
        public string MessageShow(string ID_, string[] Argument_, bool Skip = false)
        {
            // A call with only an ID and an array binds to the params overload, because that
            // overload needs no default value substituted. This one is therefore reached only when
            // Skip is written explicitly; it runs MessageShowSKIP with no SubID and no owner.
            return MessageShowSKIP(ID_, "", Argument_, null, Skip);
        }

        /// <summary>
        /// メッセージの表示，置き換え文字有り，サブID有り, ビジネスロジック Skip 有り
        /// </summary>
        /// <param name="ID_">メッセージID</param>
        /// <param name="SubID_">サブID</param>
        /// <param name="Argument_">置き換え文字の配列string[]</param>
        /// <param name="owner_">このフォームの中心に表示，無指定なら画面中心に表示</param>
        /// <param name="Skip">ビジネスロジック Skip</param>
        /// <returns>ボタンに紐付いたResult</returns>
        public string MessageShowSKIP(string ID_, string SubID_, string[] Argument_, Form owner_, bool Skip = false)
        {
            // InvokeRequired is true when the caller is not on the thread that created owner_'s
            // handle. Invoke then runs the internal method on that thread, blocks until it
            // finishes and returns its result as an object, which is converted back with as
            // string.
            if (owner_ != null && owner_.InvokeRequired)
            {
                return owner_.Invoke(new MessageShowSKIPDelegate(MessageShowSKIPInternal), ID_, SubID_, Argument_, owner_, Skip) as string;
            }
            return MessageShowSKIPInternal(ID_, SubID_, Argument_, owner_, Skip);
        }

        /// <summary>
        /// Matches MessageShowSKIPInternal's signature so that Control.Invoke can call it with the
        /// five values passed in order.
        /// </summary>
        private delegate string MessageShowSKIPDelegate(string ID_, string SubID_, string[] Argument_, Form owner_, bool Skip = false);
        /// <summary>
        /// Builds the window in the same steps as MessageShowInternal, except that Skip goes to the
        /// MessageBase constructor and no BeforeButtonClick handler is attached.
        /// </summary>
        private string MessageShowSKIPInternal(string ID_, string SubID_, string[] Argument_, Form owner_, bool Skip = false)
        {
            try
            {
                Form ow_ = owner_;

                //メッセージウィンドウの取得
                MessageSetting ms = this.MessageSetting(ID_);

                // The using block disposes the dialog after its Result has been read, and also
                // when an exception jumps to the catch.
                using (MessageBase mb = new MessageBase(Skip))
                {
                    //必要情報の入力
                    mb.Title = this.ReplaceCommand(ms.Title, Argument_) + "　　（メッセージID：" + ms.ID + "）";
                    // Main and detail texts use the same argument array as the title, so <0> means
                    // the same value in all three. The title set just above additionally gets the
                    // setting's ID appended in full-width brackets.
                    mb.MessageMain = this.ReplaceCommand(ms.MessageMain, Argument_);
                    mb.MessageDetail = this.ReplaceCommand(ms.MessageDetail, Argument_);
                    mb.IsDetailMessageDisp = isDetailMessageDisp;
                    // The SubID goes in parentheses after the setting ID: ID "E01" with SubID "A"
                    // gives "E01(A)", and an empty SubID gives plain "E01". A null SubID is not
                    // equal to "", so it gives "E01()".
                    mb.ID = SubID_ != "" ? ms.ID + "(" + SubID_ + ")" : ms.ID;
                    mb.IconType = ms.IconType;
                    //ボタンの取得．置き換え処理
                    mb.Button.Clear();
                    List<MessageButton> mbl = new List<MessageButton>();
                    // Each call builds fresh copies instead of handing over the pooled objects, so
                    // per-call tooltip substitution never changes the shared definitions. Button
                    // order follows the setting's ID list, and IDs with no pooled match are
                    // dropped.
                    for (int i = 0; i < ms.Button.Count; i++)
                    {
                        MessageButton mbt = this.MessageButton(ms.Button[i]);
                        if (mbt != null)
                        {
                            // Only ID, Text and Tooltip are copied; the copy's Enable keeps its
                            // default false.
                            MessageButton mbu = new MessageButton();
                            mbu.ID = mbt.ID;
                            mbu.Text = mbt.Text;
                            // Tooltip placeholders take the same arguments as the message texts.
                            if (isTooltipShow)
                            {
                                mbu.Tooltip = this.ReplaceCommand(mbt.Tooltip, Argument_);
                            }
                            else
                            {
                                mbu.Tooltip = "";
                            }
                            mbl.Add(mbu);
                        }
                    }
                    mb.Button = mbl;
                    mb.AcceptButtonID = ms.AcceptButton;
                    mb.CancelButtonID = ms.CancelButton;
                    mb.IsShowTooltip = isTooltipShow;

                    //チェックボックスにテキストを入力
                    mb.CheckBoxText = ms.CheckBoxText;

                    //前回のボタンチェックの初期化
                    this.messageCheck = false;

                    // messageCheck was cleared just above, so if showing fails, MessageCheck reads
                    // false rather than the previous call's value. With an owner the dialog is
                    // shown modal to that form; otherwise ShowDialog is called without one.
                    if (ow_ != null)
                    {
                        mb.ShowDialog(ow_);
                    }
                    else
                    {
                        mb.ShowDialog();
                    }
                    // Read after the modal dialog has closed and before the using block disposes
                    // it.
                    this.messageCheck = mb.IsCheck;

                    // An empty Result and the catch's empty string look the same to callers.
                    return mb.Result;
                }
            }
            catch (Exception)
            {
                // Every exception ends here, including a missing setting ID. If the failure came
                // before the reset, MessageCheck keeps the previous call's value; if it came
                // after, MessageCheck reads false.
                return "";
            }
        }

        /// <summary>
        /// メッセージの表示
        /// </summary>
        /// <param name="ID_">(string)メッセージID</param>
        /// <param name="SubID_">(string)メッセージサブID</param>
        /// <param name="Argument_">(string[])タイトルのなかの文字の置き換え用</param>
        /// <param name="owner_">(Form型)このフォームの中心にメッセージウィンドウを表示</param>
        /// <returns>(string型)クリックされたボタンのResult</returns>
        public string MessageShow(string ID_, string SubID_, string[] Argument_, Form owner_, BeforeMessageButtonClickDelegate beforeButtonClick)
        {
            // Same thread marshalling as MessageShowSKIP. The callback delegate passes through
            // Invoke unchanged.
            if (owner_ != null && owner_.InvokeRequired)
            {
                return owner_.Invoke(new MessageShowDelegate(MessageShowInternal), ID_, SubID_, Argument_, owner_, beforeButtonClick) as string;
            }
            return MessageShowInternal(ID_, SubID_, Argument_, owner_, beforeButtonClick);
        }

        /// <summary>
        /// Matches MessageShowInternal's signature for use with Control.Invoke.
        /// </summary>
        private delegate string MessageShowDelegate(string ID_, string SubID_, string[] Argument_, Form owner_, BeforeMessageButtonClickDelegate beforeButtonClick);
        /// <summary>
        /// Every MessageShow overload except the Skip and IsCheck_ ones ends here, with the
        /// MessageBase constructed with false.
        /// </summary>
        private string MessageShowInternal(string ID_, string SubID_, string[] Argument_, Form owner_, BeforeMessageButtonClickDelegate beforeButtonClick)
        {
            try
            {
                Form ow_ = owner_;

                //メッセージウィンドウの取得
                MessageSetting ms = this.MessageSetting(ID_);

                using (MessageBase mb = new MessageBase(false))
                {
                    //必要情報の入力
                    mb.Title = this.ReplaceCommand(ms.Title, Argument_) + "　　（メッセージID：" + ms.ID + "）";
                    mb.MessageMain = this.ReplaceCommand(ms.MessageMain, Argument_);
                    mb.MessageDetail = this.ReplaceCommand(ms.MessageDetail, Argument_);
                    mb.IsDetailMessageDisp = isDetailMessageDisp;
                    mb.ID = SubID_ != "" ? ms.ID + "(" + SubID_ + ")" : ms.ID;
                    mb.IconType = ms.IconType;
                    //ボタンの取得．置き換え処理
                    mb.Button.Clear();
                    List<MessageButton> mbl = new List<MessageButton>();
                    for (int i = 0; i < ms.Button.Count; i++)
                    {
                        MessageButton mbt = this.MessageButton(ms.Button[i]);
                        if (mbt != null)
                        {
                            MessageButton mbu = new MessageButton();
                            mbu.ID = mbt.ID;
                            mbu.Text = mbt.Text;
                            if (isTooltipShow)
                            {
                                mbu.Tooltip = this.ReplaceCommand(mbt.Tooltip, Argument_);
                            }
                            else
                            {
                                mbu.Tooltip = "";
                            }
                            mbl.Add(mbu);
                        }
                    }
                    mb.Button = mbl;
                    mb.AcceptButtonID = ms.AcceptButton;
                    mb.CancelButtonID = ms.CancelButton;
                    mb.IsShowTooltip = isTooltipShow;

                    //チェックボックスにテキストを入力
                    mb.CheckBoxText = ms.CheckBoxText;

                    //イベントの追加
                    mb.BeforeButtonClick += beforeButtonClick;

                    //前回のボタンチェックの初期化
                    this.messageCheck = false;

                    // The handler added just above belongs to this dialog instance only, so later
                    // calls do not inherit it.
                    if (ow_ != null)
                    {
                        mb.ShowDialog(ow_);
                    }
                    else
                    {
                        mb.ShowDialog();
                    }
                    this.messageCheck = mb.IsCheck;

                    return mb.Result;
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// メッセージの表示，チェックボックスがあるもの専用
        /// </summary>
        /// <param name="ID_">メッセージID</param>
        public string MessageShow(string ID_, string SubID_, string[] Argument_, Form owner_, bool IsCheck_)
        {
            // For windows with a check box whose initial state the caller chooses; the final state
            // is then read from MessageCheck.
            if (owner_ != null && owner_.InvokeRequired)
            {
                return owner_.Invoke(new MessageShowCheckDelegate(MessageShowCheckInternal), ID_, SubID_, Argument_, owner_, IsCheck_) as string;
            }
            return MessageShowCheckInternal(ID_, SubID_, Argument_, owner_, IsCheck_);
        }

        private delegate string MessageShowCheckDelegate(string ID_, string SubID_, string[] Argument_, Form owner_, bool IsCheck_);
        /// <summary>
        /// Differs from MessageShowInternal only in two ways: mb.IsCheck is preset from IsCheck_
        /// before the dialog opens, and no callback is attached.
        /// </summary>
        private string MessageShowCheckInternal(string ID_, string SubID_, string[] Argument_, Form owner_, bool IsCheck_)
        {
            try
            {
                Form ow_ = owner_;

                //メッセージウィンドウの取得
                MessageSetting ms = this.MessageSetting(ID_);

                using (MessageBase mb = new MessageBase(false))
                {
                    //必要情報の入力
                    mb.Title = this.ReplaceCommand(ms.Title, Argument_) + "　　（メッセージID：" + ms.ID + "）";
                    mb.MessageMain = this.ReplaceCommand(ms.MessageMain, Argument_);
                    mb.MessageDetail = this.ReplaceCommand(ms.MessageDetail, Argument_);
                    mb.IsDetailMessageDisp = isDetailMessageDisp;
                    mb.ID = SubID_ != "" ? ms.ID + "(" + SubID_ + ")" : ms.ID;
                    mb.IconType = ms.IconType;
                    //ボタンの取得．置き換え処理
                    mb.Button.Clear();
                    List<MessageButton> mbl = new List<MessageButton>();
                    for (int i = 0; i < ms.Button.Count; i++)
                    {
                        MessageButton mbt = this.MessageButton(ms.Button[i]);
                        if (mbt != null)
                        {
                            MessageButton mbu = new MessageButton();
                            mbu.ID = mbt.ID;
                            mbu.Text = mbt.Text;
                            if (isTooltipShow)
                            {
                                mbu.Tooltip = this.ReplaceCommand(mbt.Tooltip, Argument_);
                            }
                            else
                            {
                                mbu.Tooltip = "";
                            }
                            mbl.Add(mbu);
                        }
                    }
                    mb.Button = mbl;
                    mb.AcceptButtonID = ms.AcceptButton;
                    mb.CancelButtonID = ms.CancelButton;
                    mb.IsShowTooltip = isTooltipShow;

                    //チェックボックスにテキストを入力
                    mb.CheckBoxText = ms.CheckBoxText;

                    //チェックボックスチェック状態の書き換え
                    mb.IsCheck = IsCheck_;


                    //前回のボタンチェックの初期化
                    this.messageCheck = false;

                    // The initial check state was assigned above, after the dialog was built and
                    // before it is shown. MessageCheck afterwards holds the user's final choice:
                    // for example, preset true and left alone gives true.
                    if (ow_ != null)
                    {
                        mb.ShowDialog(ow_);
                    }
                    else
                    {
                        mb.ShowDialog();
                    }
                    this.messageCheck = mb.IsCheck;

                    return mb.Result;
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <param name="ID_">(string)メッセージID</param>
        /// <param name="Argument_">(string[])タイトルのなかの文字の置き換え用</param>
        /// <param name="AcceptButton_">(string)表示するメッセージの中でReturnキュ押されたら何が反応するか</param>
        /// <param name="CancelButton_">(string)表示するメッセージの中でEscキュ押されたら何が反応するか</param>
        /// <param name="CancelForcus_">(boolean)フォーカスをフォーカスをキャンセルボタンにセット Escキャンセル出来ない時等に使用？</param>
        /// <param name="PlusHeight_">(int)高さの微調整</param>
        /// <param name="SubID_">(string)メッセージのサブID</param>
        /// <param name="owner_">(Form)フォームの位置を中央に揃える場合に指定</param>
        /// <returns>(string)クリックされたボタンのResult</returns>
        public string SMessageShow(string ID_, string[] Argument_, string AcceptButton_, string CancelButton_, bool CancelForcus_, int PlusHeight_ = 0, string SubID_ = "", Form owner_ = null)
        {
            // In this variant the caller, not the setting, chooses the Enter and Escape button
            // IDs. The caller can also move focus to the cancel button and adjust the window
            // height.
            if (owner_ != null && owner_.InvokeRequired)
            {
                return owner_.Invoke(new SMessageShowDelegate(SMessageShowInternal), ID_, Argument_, AcceptButton_, CancelButton_, CancelForcus_, PlusHeight_, SubID_, owner_) as string;
            }
            return SMessageShowInternal(ID_, Argument_, AcceptButton_, CancelButton_, CancelForcus_, PlusHeight_, SubID_, owner_);
        }

        private delegate string SMessageShowDelegate(string ID_, string[] Argument_, string AcceptButton_, string CancelButton_, bool CancelForcus_, int PlusHeight_ = 0, string SubID_ = "", Form owner_ = null);
        /// <summary>
        /// The setting's AcceptButton and CancelButton are ignored here. AcceptButton_ and
        /// CancelButton_ are button IDs of the same kind as those in MessageSetting.Button.
        /// </summary>
        private string SMessageShowInternal(string ID_, string[] Argument_, string AcceptButton_, string CancelButton_, bool CancelForcus_, int PlusHeight_ = 0, string SubID_ = "", Form owner_ = null)
        {
            try
            {
                Form ow_ = owner_;

                //メッセージウィンドウの取得
                MessageSetting ms = this.MessageSetting(ID_);

                using (MessageBase mb = new MessageBase(false))
                {
                    //必要情報の入力
                    mb.Title = this.ReplaceCommand(ms.Title, Argument_) + "　　（メッセージID：" + ms.ID + "）";
                    mb.MessageMain = this.ReplaceCommand(ms.MessageMain, Argument_);
                    mb.MessageDetail = this.ReplaceCommand(ms.MessageDetail, Argument_);
                    mb.IsDetailMessageDisp = isDetailMessageDisp;
                    mb.ID = SubID_ != "" ? ms.ID + "(" + SubID_ + ")" : ms.ID;
                    mb.IconType = ms.IconType;
                    //ボタンの取得．置き換え処理
                    mb.Button.Clear();
                    List<MessageButton> mbl = new List<MessageButton>();
                    for (int i = 0; i < ms.Button.Count; i++)
                    {
                        MessageButton mbt = this.MessageButton(ms.Button[i]);
                        if (mbt != null)
                        {
                            MessageButton mbu = new MessageButton();
                            mbu.ID = mbt.ID;
                            mbu.Text = mbt.Text;
                            if (isTooltipShow)
                            {
                                mbu.Tooltip = this.ReplaceCommand(mbt.Tooltip, Argument_);
                            }
                            else
                            {
                                mbu.Tooltip = "";
                            }
                            mbl.Add(mbu);
                        }
                    }
                    mb.Button = mbl;
                    mb.AcceptButtonID = AcceptButton_;
                    mb.CancelButtonID = CancelButton_;
                    mb.IsShowTooltip = isTooltipShow;

                    //チェックボックスにテキストを入力
                    mb.CheckBoxText = ms.CheckBoxText;

                    //フォーカスをキャンセルボタンにセットするかどうか
                    mb.IsCancelButtonFocus = CancelForcus_;

                    //高さの微調整しないとはみる
                    //ちっちゃくする場合は負数を渡す事
                    mb.Height = mb.Height + PlusHeight_;

                    //前回のボタンチェックの初期化
                    this.messageCheck = false;

                    // The height was adjusted above before showing. For example, a dialog 180 high
                    // with PlusHeight_ 40 opens 220 high, -30 gives 150, and the default 0 keeps
                    // the designed size.
                    if (ow_ != null)
                    {
                        mb.ShowDialog(ow_);
                    }
                    else
                    {
                        mb.ShowDialog();
                    }
                    this.messageCheck = mb.IsCheck;

                    return mb.Result;

                }
            }
            catch (Exception)
            {
                // Failures return an empty string here as well.
                return "";
            }
        }

        #endregion

        #region HMessageShow

        //FormでIsCheckを使うパターンは無い

        public string HMessageShow(string ID_)
        {
            // Both short HMessageShow overloads use no SubID, no TopMost and the default form
            // type.
            return HMessageShow(ID_, string.Empty, false, null, MessageFormType.デフォルト);
        }

        public string HMessageShow(string ID_, string[] Argument_)
        {
            return HMessageShow(ID_, string.Empty, false, Argument_, MessageFormType.デフォルト);
        }

        /// <summary>
        /// Builds a NewMessageBase instead of a MessageBase. It takes no owner form, does no thread
        /// marshalling, sets no check-box text and does not update MessageCheck, but it passes a
        /// TopMost flag and a MessageFormType.
        /// </summary>
        public string HMessageShow(string ID_, string SubID_, bool TopMost_, string[] Argument_, MessageFormType mt_ = MessageFormType.デフォルト)
        {
            try
            {
                //メッセージウィンドウの取得
                MessageSetting ms = this.MessageSetting(ID_);

                using (NewMessageBase mb = new NewMessageBase())
                {
                    //必要情報の入力
                    mb.Title = this.ReplaceCommand(ms.Title, Argument_) + "　　（メッセージID：" + ms.ID + "）";
                    mb.MessageMain = this.ReplaceCommand(ms.MessageMain, Argument_);
                    mb.MessageDetail = this.ReplaceCommand(ms.MessageDetail, Argument_);
                    mb.IsDetailMessageDisp = isDetailMessageDisp;
                    mb.ID = SubID_ != "" ? ms.ID + "(" + SubID_ + ")" : ms.ID;
                    mb.IconType = ms.IconType;
                    mb.IsMessageFormType = mt_;

                    //ボタンの取得．置き換え処理
                    mb.Button.Clear();
                    List<MessageButton> mbl = new List<MessageButton>();
                    for (int i = 0; i < ms.Button.Count; i++)
                    {
                        MessageButton mbt = this.MessageButton(ms.Button[i]);
                        if (mbt != null)
                        {
                            MessageButton mbu = new MessageButton();
                            mbu.ID = mbt.ID;
                            mbu.Text = mbt.Text;
                            if (isTooltipShow)
                            {
                                mbu.Tooltip = this.ReplaceCommand(mbt.Tooltip, Argument_);
                            }
                            else
                            {
                                mbu.Tooltip = "";
                            }
                            mbl.Add(mbu);
                        }
                    }
                    mb.Button = mbl;
                    mb.AcceptButtonID = ms.AcceptButton;
                    mb.CancelButtonID = ms.CancelButton;
                    mb.IsTopMost = TopMost_;
                    mb.IsShowTooltip = isTooltipShow;

                    // Always shown without an owner, even when the caller is running inside
                    // another form.
                    mb.ShowDialog();
                    return mb.Result;
                }
            }
            catch (Exception)
            {
                // Any exception, including a missing setting ID, yields string.Empty.
                return string.Empty;
            }
        }

        #endregion

        #region Simple
        /// <summary>
        /// メッセージの表示
        /// </summary>
        /// <param name="Title_">(string型)メッセージウィンドウのタイトルに表示する文言</param>
        /// <param name="Message_">(string型)メッセージ本文に表示する文言</param>
        /// <param name="DetailMessage_">(string型)詳細メッセージに表示する文言</param>
        /// <param name="ID_">(string型)メッセージウィンドウのID</param>
        /// <param name="IconType_">(MessageIconType型)アイコンの種類</param>
        /// <remarks>
        /// やたらめったら使うとかっこ悪いので控えてね
        /// </remarks>
        public static void SimpleMessageShow(string Title_, string Message_, string DetailMessage_, string ID_, MessageIconType IconType_)
        {
            //mbの実体化
            try
            {
                // Static, so no setting or button pool is involved. The given texts are shown
                // exactly as passed, with no <n> replacement, and the dialog's result is
                // discarded.
                using (MessageBase mb = new MessageBase(false))
                {
                    //必要情報の入力
                    mb.Title = Title_;
                    mb.MessageMain = Message_;
                    mb.MessageDetail = DetailMessage_;
                    mb.ID = ID_;
                    mb.IconType = IconType_;

                    //ボタンの登録
                    mb.Button.Clear();
                    List<MessageButton> mbl = new List<MessageButton>();
                    MessageButton mbu = new MessageButton();
                    // The single button's ID is built from ID_, so "W01" gives "Button_W01". The
                    // same ID is assigned below as both the accept and the cancel button.
                    mbu.ID = "Button_" + ID_;
                    // In Windows Forms control text an ampersand marks the following letter as the
                    // access key.
                    mbu.Text = "&OK";
                    mbu.Tooltip = "";
                    mbl.Add(mbu);
                    mb.Button = mbl;
                    mb.AcceptButtonID = mbu.ID;
                    mb.CancelButtonID = mbu.ID;
                    // The static tooltip switch still applies, even though the only tooltip is
                    // empty.
                    mb.IsShowTooltip = isTooltipShow;

                    //メッセージウィンドウの表示
                    mb.ShowDialog();

                }
            }
            catch (Exception)
            {
            }

        }
        #endregion

        /// <summary>
        /// 置き換え処理
        /// </summary>
        /// <param name="SourceString_">(string)もとになる文字列</param>
        /// <param name="Argument_">(string[])置き換えの文字列が入ったstringの配列</param>
        /// <returns>(string)置き換えが終わった文字列</returns>
        /// <remarks>
        /// <n>と記述された文字を置き換える
        /// n=自然数
        /// 置き換える文字のイデックスを指定するようにしている
        /// </remarks>
        private string ReplaceCommand(string SourceString_, string[] Argument_)
        {
            // Each <...> token is replaced by the argument at the index written inside it, so
            // "Copy <0> to <1>" with {"a.txt","D:"} gives "Copy a.txt to D:". A token stays as
            // written when its content is not an integer, when its index is outside the array, or
            // when the array is null. A null source makes IsMatch throw; the outer catch absorbs
            // that and null comes back.
            try
            {
                // Matches any run of characters other than > between angle brackets, so "<x>" and
                // "< 1 >" are found as well as "<1>".
                Regex re = new Regex("<[^>]+>");

                if (re.IsMatch(SourceString_))
                {
                    // The matches come from the string as it was before the loop, while each
                    // Replace works on the updated string. When the same token appears twice, the
                    // first match replaces both occurrences and the second match finds nothing
                    // left to replace.
                    foreach (Match m in re.Matches(SourceString_))
                    {
                        // Removes every angle bracket from the token, so "<12>" leaves "12".
                        String s = System.Text.RegularExpressions.Regex.Replace(m.Value, "<|>", "");

                        // Blank contents such as "< >" are skipped. int.Parse accepts surrounding
                        // spaces, so "< 1 >" still selects index 1.
                        if (s.Trim() != "")
                        {
                            try
                            {
                                // A FormatException, IndexOutOfRangeException or
                                // NullReferenceException leaves this token in place and moves on
                                // to the next. Inserted text is searched by later replacements
                                // too: with {"<1>","x"}, the source "<0> <1>" becomes "x x".
                                SourceString_ = SourceString_.Replace(m.Value, Argument_[int.Parse(s)]);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // A source without tokens comes back unchanged.
            return SourceString_;
        }



        #region コンポーネント デザイナで生成されたコード 
        /// <summary>
        /// Releases the container only when disposing is true and the container exists; the base
        /// Component.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container. Both constructors call this before InitializeProc.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }

    /// <summary>
    /// MessageSettingのデータを纏めるコレクション
    /// </summary>    
    [Serializable]
    public class MessageSettingCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// 初期化
        /// </summary>
        public MessageSettingCollection() : base()
        {
        }

        /// <summary>
        /// インデックスを指定して，MessageSettingのデータを取得
        /// </summary>
        public MessageSetting this[int index]
        {
            // The index must lie within 0 to Count-1; otherwise the underlying list throws
            // ArgumentOutOfRangeException.
            get { return (MessageSetting)List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// MessageSettingのデータを追加
        /// </summary>
        public int Add(MessageSetting value)
        {
            // Returns the zero-based position of the new entry, which is also the order in which
            // MessageSetting(string) searches.
            return List.Add(value);
        }

        public void AddRange(MessageSetting[] cs_)
        {
            // Adds straight to InnerList in array order, so CollectionBase's OnInsert and
            // OnValidate hooks are not called. A null array throws ArgumentNullException.
            InnerList.AddRange(cs_);
        }
    }

    /// <summary>
    /// MessageButtonのデータを纏めるコレクション
    /// </summary>
    [Serializable]
    public class MessageButtonCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// 初期化
        /// </summary>
        public MessageButtonCollection()
            : base()
        {
        }

        /// <summary>
        /// インデックスを指定して，MessageButtonのデータを取得
        /// </summary>
        public MessageButton this[int index]
        {
            get
            {
                // Casts the stored object back to MessageButton; the index must lie within 0 to
                // Count-1.
                return (MessageButton)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        public int Add(MessageButton value)
        {
            // Order in this pool matters only for lookups with duplicate IDs. The order of buttons
            // in a window comes from MessageSetting.Button.
            return List.Add(value);
        }

        public void AddRange(MessageButton[] cs_)
        {
            // Same direct InnerList append as MessageSettingCollection.AddRange, bypassing the
            // CollectionBase hooks.
            InnerList.AddRange(cs_);
        }
    }

    /// <summary>
    /// Hidden from the design surface. Represents one message definition whose title, main, detail
    /// and tooltip texts may contain &lt;n&gt; placeholders that MessageManager fills per call.
    /// </summary>
    [DesignTimeVisibleAttribute(false)]
    /// <summary>
    /// メッセージウィンドウに表示するのデータ
    /// </summary>
    public class MessageSetting : System.ComponentModel.Component
    {
        private string _Title;          //表示用データ
        private string _MessageMain;    //表示用データ
        private string _MessageDetail;  //表示用データ
        private string _ID;             //このデータのID
        /// <summary>
        /// Holds button IDs, not buttons. The manager resolves each ID against its MessageButtons
        /// pool whenever a window is built.
        /// </summary>
        private List<string> _Button;    //このデータに紐付いているボタンのID
        private MessageIconType _IconType;  //アイコンの種類
        private string _AcceptButton;   //Enterキュ押されたときに反応するボタンのID．なければ0
        private string _CancelButton;   //Escキュ押されたときに反応するボタンのID．なければ0

        /// <summary>
        /// Only InitializeComponent assigns this; Dispose skips it while it is null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 表示用データgetset
        /// </summary>
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        /// <summary>
        /// 表示用データgetset
        /// </summary>
        public string MessageMain
        {
            get { return _MessageMain; }
            set { _MessageMain = value; }
        }
        /// <summary>
        /// 表示用データgetset
        /// </summary>
        public string MessageDetail
        {
            get { return _MessageDetail; }
            set { _MessageDetail = value; }
        }
        /// <summary>
        /// このデータのID，アクセス用getset
        /// </summary>
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// チェックボックエシテキト
        /// </summary>
        private string checkBoxText = "";

        /// <summary>
        /// The button ID list starts empty, so a setting with no buttons gives Button.Count 0 in
        /// the show loop.
        /// </summary>
        public MessageSetting()
        {
            _Button = new List<string>();
        }
        /// <summary>
        /// このデータに紐付いているボタンのID
        /// </summary>
        public List<string> Button
        {
            get { return _Button; }
            // Assigning null makes the show methods fail at ms.Button.Count and return an empty
            // string.
            set { _Button = value; }
        }
        /// <summary>
        /// アイコンの種類
        /// </summary>
        public MessageIconType IconType
        {
            get { return _IconType; }
            set { _IconType = value; }
        }
        /// <summary>
        /// Enterキュ押されたときに反応するボタンのID．なければ0
        /// </summary>
        public string AcceptButton
        {
            get { return _AcceptButton; }
            set { _AcceptButton = value; }
        }
        /// <summary>
        /// Escキュ押されたときに反応するボタンのID．なければ0
        /// </summary>
        public string CancelButton
        {
            get { return _CancelButton; }
            set { _CancelButton = value; }
        }

        /// <summary>
        /// チェックボックエシテキト2
        /// </summary>
        public string CheckBoxText
        {
            // Copied unchanged to the dialog's CheckBoxText by the MessageBase-based show methods;
            // HMessageShow does not pass it on.
            get { return checkBoxText; }
            set { checkBoxText = value; }
        }

        #region コンポーネント デザイナで生成されたコード 
        /// <summary>
        /// Releases the container only when disposing is true and the container exists; the base
        /// dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }

    /// <summary>
    /// Hidden from the design surface. Represents a pooled button definition that settings refer to
    /// by ID; the show methods display copies of it, not the pooled object itself.
    /// </summary>
    [DesignTimeVisibleAttribute(false)]
    /// <summary>
    /// ボタンのデータ
    /// </summary>
    public class MessageButton : System.ComponentModel.Component
    {
        private string _Text;       //表示用
        private string _ID;         //ボタンのID
        private string _Tooltip;    //表示用
        /// <summary>
        /// Public field that backs the Enable property, so both read and write the same value.
        /// </summary>
        public bool _Enable;
        public MessageButton()
        {
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 表示用データgetset
        /// </summary>
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }
        /// <summary>
        /// ボタンのID
        /// </summary>
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// 表示用のアクセスgetset
        /// </summary>
        public string Tooltip
        {
            get { return _Tooltip; }
            set { _Tooltip = value; }
        }
        /// <summary>
        /// Not copied when MessageManager builds a window's button list.
        /// </summary>
        public bool Enable
        {
            get { return _Enable; }
            set { _Enable = value; }
        }

        #region コンポーネント デザイナで生成されたコード 
        /// <summary>
        /// Same dispose pattern as the other components here: the container is released only if it
        /// exists and disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
