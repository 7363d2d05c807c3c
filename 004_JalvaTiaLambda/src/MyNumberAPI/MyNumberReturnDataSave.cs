/*
 * Writes the encrypted data in dataManager_.CipherD and the main data after a cloud exchange, in
 * the direction chosen by mode_. For upload it marks a bound encrypted file as cloud-linked, saves
 * it and clears it. It then sends a cloud settings record through formMainBase_.myNumberL, flags
 * the main data as cloud and saves it. For download under the MNUMSE menu it asks for a password
 * and loads or creates the encrypted file. It then refills the NUMBER1 table through the form's
 * helpers, stamps summary fields and saves the file as local, then sends a local settings record
 * and saves the main data without the cloud customer ID. Exceptions are wrapped as
 * LambdaException, passed to formMainBase_.ExceptionProcAtSave and reported as false.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using JalvaTia.VelsaLia;
using JalvaTia.MahoujinCipher;

namespace JalvaTia.Lambda.MyNumberAPI
{
    public class MyNumberReturnDataSave
    {
        /// <summary>
        /// Returns true when the chosen direction finished its saves, and false on a cancelled
        /// dialog, a failed check or any exception. A mode_ other than upload, or download under a
        /// menu other than MNUMSE, does nothing and reaches the final return true.
        /// </summary>
        public bool Main(DataManager dataManager_, FormMainBase formMainBase_, MessageManager messageManager_, modeType mode_)
        {
            // Fetched here, but only the download branch loads it and reads its settings.
            MynumberConfigManager mConfig = MynumberConfigManager.GetInstance();

            try
            {
                #region APIのアップロード→自社サーバーのデータ保存
                //APIアップロード→自社サーバーのデータ保存
                if (mode_ == modeType.upload)
                {
                    try
                    {
                        DataSet ds = new DataSet();
                        // Snapshot of the encrypted tables, taken before X_Cloud changes, so that
                        // a failed save below can put the in-memory tables back as they were.
                        ds = dataManager_.CipherD.T.Copy();
                        formMainBase_.SetReturnCloudId();
                        // The encrypted file is touched only when the menu is MNUMSE and a file
                        // path is already bound; otherwise only the main data is marked as cloud.
                        if (formMainBase_.MenuType == menuType.MNUMSE && dataManager_.CipherD.FilePath != "")
                        {
                            // The file is marked as cloud before saving so the flag is written
                            // with it. Both catch blocks restore the snapshot and set the flag
                            // back to 0 before rethrowing, so memory matches the save that failed.
                            dataManager_.CipherD["X_Cloud"].I = 1;
                            try
                            {
                                dataManager_.CipherD.Save();
                            }
                            catch (LambdaException exception)
                            {
                                dataManager_.CipherD.T = ds;
                                dataManager_.CipherD["X_Cloud"].I = 0;
                                throw exception;
                            }
                            catch (Exception exception)
                            {
                                dataManager_.CipherD.T = ds;
                                dataManager_.CipherD["X_Cloud"].I = 0;
                                throw new LambdaException("", exception);
                            }
                            // Runs only when the save above did not throw, so a failed save leaves
                            // the restored snapshot in place instead of an empty store.
                            dataManager_.CipherD.Clear();
                        }
                        // The cloud settings record is sent before the main data is flagged, so if
                        // the send throws, the cloud flag on the main data is never set or saved.
                        formMainBase_.myNumberL.DataSend(formMainBase_.MakeXMLData(modeType.setteiWrite, modeSetteiWrite.Cloud));
                        // X_Cloud 1 with X_FieldModified 0 records the main data as cloud-linked
                        // with no pending field edits, and Modified is set so the Save below
                        // treats the data as changed.
                        dataManager_["X_Cloud"].I = 1;
                        dataManager_["X_FieldModified"].I = 0;
                        dataManager_.Modified = true;
                        try
                        {
                            // CalculatePreSave runs immediately before each main-data save in this
                            // method.
                            formMainBase_.CalculatePreSave();
                            dataManager_.Save((IDialogProgress)null);
                        }
                        catch (LambdaException exception)
                        {
                            throw exception;
                        }
                        catch (Exception exception)
                        {
                            throw new LambdaException("", exception);
                        }
                    }
                    catch (LambdaException exception)
                    {
                        // Single reporting point for the upload branch: failures of the encrypted
                        // save and of the main save both end here, are shown once and give false.
                        formMainBase_.ExceptionProcAtSave(exception);
                        return false;
                    }
                    catch (Exception exception)
                    {
                        formMainBase_.ExceptionProcAtSave(new LambdaException("", exception));
                        return false;
                    }
                    return true;
                }
                #endregion 
                #region APIのダウンロード→自社サーバーのデータ保存・ローカルのデータ保存
                //APIのダウンロード→自社サーバーのデータ保存・ローカルのデータ保存
                else if (mode_ == modeType.download && formMainBase_.MenuType == menuType.MNUMSE)
                {
                    string FilePath;
                    // The password dialog works on CipherD; any result other than OK ends the
                    // download with false before any file is read.
                    using (DialogPasswordSetting f = new DialogPasswordSetting(dataManager_.CipherD, ConfigManager.GetInstance().Setting.IsTooltipShow))
                    {
                        f.Icon = formMainBase_.Icon;
                        if (f.ShowDialog() != DialogResult.OK)
                        {
                            return false;
                        }
                    }
                    
                    // Reloaded so that the directory check and the file path below use the current
                    // settings.
                    mConfig.Load();
                    if (!FormMainBase.CheckMynumberWorkDirectory(mConfig.Setting.DataDirectory, WorkDirectoryType.Check, messageManager_, false, false))
                    {
                        return false;
                    }
                    // An empty path means no encrypted file exists yet for this data, and it
                    // selects the first-registration branch below.
                    FilePath = formMainBase_.GetMyNumberFilePath(mConfig);
                    if (FilePath != "")
                    {
                        if (!FormMainBase.CheckMyNumberFileAccessRead(FilePath, messageManager_))
                        {
                            return false;
                        }

                        try
                        {
                            dataManager_.CipherD.FilePath = FilePath;
                            dataManager_.CipherD.Load();
                            // A read-only open cannot be saved, so the method stops here. It shows
                            // M21 when another process holds the file and M18 otherwise.
                            if (dataManager_.CipherD.IsReadOnly)
                            {
                                if (dataManager_.CipherD.IsInUse)
                                {
                                    //マイナンバーデータが別のプロセスで使用されているため、保存できませんでした
                                    messageManager_.MessageShow("M21", "マイナンバーデータが別のプロセスで使用されているため、保存できませんでした");
                                }
                                else
                                {
                                    //保存エラー
                                    messageManager_.MessageShow("M18", "保存エラー(CipherDataManager.Save)");
                                }
                                return false;
                            }

                            // A file without a NUMBER1 table gets the schema first, because the
                            // steps below clear that table and count its rows.
                            if (dataManager_.CipherD.T.Tables["NUMBER1"] == null)
                            {
                                try
                                {
                                    dataManager_.CipherD.SetXMLSchema();
                                }
                                catch (LambdaException exception)
                                {
                                    throw exception;
                                }
                                catch (Exception exception)
                                {
                                    throw exception;
                                }
                            }
                            // Existing rows are dropped before the form's three copy calls run, so
                            // rows from the earlier file are not kept alongside what those calls
                            // add.
                            dataManager_.CipherD.T.Tables["NUMBER1"].Rows.Clear();
                            formMainBase_.SetMyNumberFromCloudToMyNumberData();
                            formMainBase_.SetDataFromLambdaToMyNumberData();
                            formMainBase_.DeleteMyNumberIDFromLambda(true);
                            // Finds the earliest delete_date in NUMBER1. dt starts at
                            // DateTime.MaxValue and is lowered whenever a row parses to an earlier
                            // value; rows whose delete_date is empty or does not parse are
                            // skipped.
                            DateTime dt = DateTime.MaxValue;
                            DateTime date;
                            // The culture is built with user overrides off and a Gregorian
                            // calendar, so parsing follows fixed ja-JP rules instead of the
                            // machine's regional settings.
                            CultureInfo provider = new CultureInfo("ja-JP", false);
                            provider.DateTimeFormat.Calendar = new GregorianCalendar();
                            foreach (DataRow dr in dataManager_.CipherD.T.Tables["NUMBER1"].Rows)
                            {
                                if (DateTime.TryParse(dr["delete_date"].ToString(), provider, DateTimeStyles.None, out date))
                                {
                                    if (dt.CompareTo(date) > 0)
                                    {
                                        dt = date;
                                    }
                                }
                            }
                            // If no row parsed, dt is still MaxValue and the field becomes empty.
                            // Otherwise the date is written with a zero-padded four-digit year and
                            // two-digit month and day.
                            dataManager_.CipherD["X_DeleteYotei"].S = (dt != DateTime.MaxValue ? string.Format("{0:D4}年{1:D2}月{2:D2}日", dt.Year, dt.Month, dt.Day) : "");
                            // Row count with thousands separators: 1234 rows become "1,234", and
                            // zero rows become "0".
                            dataManager_.CipherD["X_RegistSum"].S = string.Format("{0:#,0}", dataManager_.CipherD.T.Tables["NUMBER1"].Rows.Count);
                            // The file is marked local before saving. On failure both catches set
                            // the flag back to 1 before rethrowing, so memory still shows the
                            // cloud state.
                            dataManager_.CipherD["X_Cloud"].I = 0;
                            try
                            {
                                dataManager_.CipherD.Save();
                                // These modified flags are cleared only once the encrypted save
                                // has succeeded.
                                dataManager_["X_FieldModified"].I = 0;
                                dataManager_.CipherD.Modified = false;
                            }
                            catch (LambdaException exception)
                            {
                                dataManager_.CipherD["X_Cloud"].I = 1;
                                throw exception;
                            }
                            catch (Exception exception)
                            {
                                dataManager_.CipherD["X_Cloud"].I = 1;
                                throw new LambdaException("", exception);
                            }

                            // The local settings record is sent only after the encrypted file is
                            // saved, matching the cloud record sent in the upload branch.
                            formMainBase_.myNumberL.DataSend(formMainBase_.MakeXMLData(modeType.setteiWrite, modeSetteiWrite.Local));
                            try
                            {
                                formMainBase_.CalculatePreSave();
                                // The cloud customer ID is removed and X_Cloud set to 0, so the
                                // saved main data carries no cloud link.
                                dataManager_.DeleteValue("CloudCustomerID");
                                dataManager_["X_Cloud"].I = 0;
                                dataManager_.Modified = true;
                                dataManager_.Save((IDialogProgress)null);
                            }
                            catch (LambdaException exception)
                            {
                                throw exception;
                            }
                            catch (Exception exception)
                            {
                                throw new LambdaException("", exception);
                            }
                        }
                        catch(LambdaException exception)
                        {
                            formMainBase_.ExceptionProcAtSave(exception);
                            return false;
                        }
                        catch (Exception exception)
                        {
                            formMainBase_.ExceptionProcAtSave(new LambdaException("", exception));
                            return false;
                        }
                    }
                    else
                    {
                        //マイナンバーデータ初回登録
                        try
                        {
                            // First registration: a new encrypted store is created for this
                            // product and data ID. It is filled the same way as in the
                            // existing-file branch, then given the number and name taken from the
                            // main data.
                            dataManager_.CipherD.New(dataManager_.Product, dataManager_["X_DataID"].S);
                            formMainBase_.SetMyNumberFromCloudToMyNumberData();
                            formMainBase_.SetDataFromLambdaToMyNumberData();
                            formMainBase_.DeleteMyNumberIDFromLambda(true);
                            dataManager_.CipherD["X_Number"].S = dataManager_["X_Number"].S;
                            dataManager_.CipherD["X_NOZEISHANM"].S = dataManager_[LambdaMainProperty.NameField].S;
                            DateTime dt = DateTime.MaxValue;
                            DateTime date;
                            CultureInfo provider = new CultureInfo("ja-JP", false);
                            provider.DateTimeFormat.Calendar = new GregorianCalendar();
                            foreach (DataRow dr in dataManager_.CipherD.T.Tables["NUMBER1"].Rows)
                            {
                                if (DateTime.TryParse(dr["delete_date"].ToString(), provider, DateTimeStyles.None, out date))
                                {
                                    if (dt.CompareTo(date) > 0)
                                    {
                                        dt = date;
                                    }
                                }
                            }
                            dataManager_.CipherD["X_DeleteYotei"].S = (dt != DateTime.MaxValue ? string.Format("{0:D4}年{1:D2}月{2:D2}日", dt.Year, dt.Month, dt.Day) : "");
                            dataManager_.CipherD["X_RegistSum"].S = string.Format("{0:#,0}", dataManager_.CipherD.T.Tables["NUMBER1"].Rows.Count);
                            dataManager_.CipherD["X_Cloud"].I = 0;
                            try
                            {
                                dataManager_.CipherD.Save();
                                dataManager_.CipherD.Modified = false;
                            }
                            catch (LambdaException exception)
                            {
                                // A failed first save clears the new store instead of restoring a
                                // snapshot, since there was no earlier state to return to.
                                dataManager_.CipherD.Clear();
                                throw exception;
                            }
                            catch (Exception exception)
                            {
                                dataManager_.CipherD.Clear();
                                throw new LambdaException("", exception);
                            }

                            formMainBase_.myNumberL.DataSend(formMainBase_.MakeXMLData(modeType.setteiWrite, modeSetteiWrite.Local));
                            // These steps sit outside the inner try; any exception they throw
                            // still reaches the catch blocks below and is reported there.
                            formMainBase_.CalculatePreSave();
                            dataManager_.DeleteValue("CloudCustomerID");
                            dataManager_["X_Cloud"].I = 0;
                            dataManager_.Modified = true;
                            try
                            {
                                dataManager_.Save((IDialogProgress)null);
                            }
                            catch (LambdaException exception)
                            {
                                throw exception;
                            }
                            catch (Exception exception)
                            {
                                throw new LambdaException("", exception);
                            }
                        }
                        catch (LambdaException exception)
                        {
                            formMainBase_.ExceptionProcAtSave(exception);
                            return false;
                        }
                        catch (Exception exception)
                        {
                            formMainBase_.ExceptionProcAtSave(new LambdaException("", exception));
                            return false;
                        }
                    }
                    // Reached after either download branch completes without an exception.
                    return true;
                }
                #endregion 
            }
            catch (LambdaException exception)
            {
                // The outer catches cover the download steps that sit outside the inner handlers,
                // such as the password dialog and the directory and access checks.
                formMainBase_.ExceptionProcAtSave(exception);
                return false;
            }
            catch (Exception exception)
            {
                formMainBase_.ExceptionProcAtSave(new LambdaException("", exception));
                return false;
            }
            // Reached only when mode_ and the menu matched neither branch.
            return true;
        }
    }
}
