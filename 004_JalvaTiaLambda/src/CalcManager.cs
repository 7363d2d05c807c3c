using System;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// 計算管理 : データが変わるたびに、製品の計算(Execute)を実行します。
	/// </summary>
	/// <remarks>
	/// 作成時に DataManager の DataChange に登録します。DataChange は SC への代入と
	/// データベースの列・行の変更で起き、引数(DataItemEventArgs、DataColumnChangeEventArgs、
	/// DataRowChangeEventArgs)から変わった帳票が分かります。全計算(リアルタイム計算)が
	/// 止められている間は計算せず、再計算ボタンの表示を DataManager.ReCalcEnd に任せます。
	/// DataManager の全計算(calculateAllExecute)は AllExecute、部分再計算(calculatePartExecute)は
	/// Execute で行います。
	/// </remarks>
	public abstract class CalcManager
	{
		private DataManager d;
		private MessageManager messageMan;

		/// <summary>
		/// 宣言
		/// </summary>
		/// <param name="dataManager_">計算するデータ</param>
		protected CalcManager(DataManager dataManager_)
		{
			this.d = dataManager_;
			this.d.DataChange += new EventHandler<EventArgs>(this.OnDataChange);
			this.d.calculateAllExecute = new DataManager.CalculateAllExecute(this.OnCalculateAll);
			this.d.calculatePartExecute = new DataManager.CalculatePartExecute(this.Execute);
		}

		/// <summary>計算するデータ</summary>
		public DataManager D
		{
			get { return this.d; }
		}

		/// <summary>メッセージ管理</summary>
		public MessageManager MessageMan
		{
			get { return this.messageMan; }
			set { this.messageMan = value; }
		}

		/// <summary>
		/// 変更されたデータに応じた計算を実行します。
		/// </summary>
		/// <param name="sender_">変更元</param>
		/// <param name="eventArgs_">変更内容</param>
		public abstract void Execute(Object sender_, EventArgs eventArgs_);

		/// <summary>
		/// すべての計算を実行します(版の違うデータを開いた時など)。
		/// </summary>
		/// <param name="eventArgs_">きっかけ</param>
		public virtual void AllExecute(EventArgs eventArgs_)
		{
		}

		private void OnCalculateAll(DataManager dataManager_, EventArgs eventArgs_)
		{
			this.AllExecute(eventArgs_);
		}

		/// <summary>
		/// データ変更時に計算を実行します。
		/// </summary>
		private void OnDataChange(object sender_, EventArgs eventArgs_)
		{
			if (this.d.AllCalculate)
			{
				// 計算が書き込む値の変更で、計算が呼ばれ直さないようにする
				bool invokeEvent = this.d.InvokeEvent;
				this.d.InvokeEvent = false;
				try
				{
					this.Execute(sender_, eventArgs_);
				}
				finally
				{
					this.d.InvokeEvent = invokeEvent;
				}
			}
			if (this.d.ChangeRecalcState != null)
			{
				this.d.ReCalcEnd();
			}
		}
	}
}
