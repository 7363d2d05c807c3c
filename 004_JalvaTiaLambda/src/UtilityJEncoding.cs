/*
 * Chooses a text encoding for reading or saving files. It prefers a helper assembly loaded at run
 * time and falls back to Yes/No message boxes. The static constructor copies the helper files into
 * a folder under the common application data path and takes the assembly from the current domain
 * or from that folder's bytes. It then hooks AssemblyResolve so the helper's dependencies load
 * from the same folder, and caches the helper type. GetEncoding and ShowCommonSaveFileDialog call
 * that type by reflection and prompt instead when it is null or the call throws inside the helper.
 */
using System;

using System.Text;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
    public class UtilityJEncoding
    {
        /// <summary>
        /// The local folder the helper files live in; the resolve handler reads its dependencies
        /// from here too.
        /// </summary>
        private static readonly string _desDirPath;
        /// <summary>
        /// Stays null when the assembly or its type cannot be obtained; both public methods test it
        /// to choose between reflection and the prompts.
        /// </summary>
        private static Type _jEncodingType = null;

        /// <summary>
        /// Runs once, before the class is first used. Most failures are swallowed so that the class
        /// can still work through the prompts.
        /// </summary>
        static UtilityJEncoding()
        {
            _desDirPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "魔法陣\\JEncoding");

            const string _srcDirPath = @"\\fileserver.example\システム\Current\ツール\社内ツール\プログラム\JEncoding";

            // JEnocoding.dllの配置ディレクトリが無ければ作成してからファイルコピー
            if (!Directory.Exists(_desDirPath))
            {
                try
                {
                    Directory.CreateDirectory(_desDirPath);
                }
                catch
                {
                    // If the folder cannot be created, construction stops here with no resolve
                    // handler and a null type.
                    return;
                }
            }
            if (Directory.Exists(_srcDirPath))
            {
                foreach (string file in Directory.GetFiles(_srcDirPath))
                {
                    string destinationFile = Path.Combine(_desDirPath, Path.GetFileName(file));
                    // A file already in the local folder is never overwritten. If the source
                    // folder is missing, copying is skipped and loading uses whatever is already
                    // local.
                    if (!File.Exists(destinationFile))
                    {
                        try
                        {
                            File.Copy(file, destinationFile, true);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            const string jenc = "JalvaTia.JEncoding";

                //プロセス内に既にアセンブリがあるかどうかを調べ、なければdllのパスから作成
                Assembly jencodingAssembly = null;
                foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    // Matches on the simple name, the text before the first comma, so an already
                    // loaded copy of any version is reused instead of being loaded again.
                    if (asm.FullName.Split(',')[0] == jenc)
                    {
                        jencodingAssembly = asm;
                        break;
                    }
                }
                if (jencodingAssembly == null)
                {
                    try
                    {
                        // Because the assembly is loaded from a byte array, it is not tied to the
                        // folder on disk; its dependencies are supplied by the resolve handler
                        // registered below.
                        jencodingAssembly = Assembly.Load(File.ReadAllBytes(Path.Combine(_desDirPath, string.Format("{0}.dll", jenc))));
                    }
                    catch
                    {
                        // dllの読込に失敗してもエラーにはしない。少なくとも、
                        // ここで失敗したらおそらく使った時も失敗する。
                        // 前者だと余計な例外ウィンドウが出るかもしれない
                    }
                }

                if (jencodingAssembly != null)
                {
                    //使う時にdllの依存ファイルのアセンブリをロード
                    AppDomain.CurrentDomain.AssemblyResolve +=
                        new ResolveEventHandler(CurrentDomain_AssemblyResolve);

                    _jEncodingType = jencodingAssembly.GetType(jenc + ".JEncoding");
                }
        }

        //依存しているアセンブリをロード
        private static Assembly CurrentDomain_AssemblyResolve(
            object sender, ResolveEventArgs args)
        {
            // Only the three listed dependency names are served, each read as bytes from the local
            // folder. Any other name returns null so normal resolution continues, and a missing
            // file throws out of the handler.
            string assemblyName = args.Name.Split(',')[0];
            if (assemblyName == "Hnx8.ReadJEnc" ||
                assemblyName == "Microsoft.WindowsAPICodePack" ||
                assemblyName == "Microsoft.WindowsAPICodePack.Shell")
            {
                return Assembly.Load(File.ReadAllBytes(
                    Path.Combine(_desDirPath, string.Format("{0}.dll", assemblyName))));
            }

            return null;
        }

        public static Encoding GetEncoding(string fileName, Form owner)
        {
            Encoding enc = null;
            if (_jEncodingType != null)
            {
                try
                {
                    // A result that is not an Encoding becomes null. Only a
                    // TargetInvocationException, meaning the helper itself threw, falls back to
                    // the prompt; other reflection errors propagate.
                    enc = _jEncodingType.GetMethod("GetEncoding").Invoke(null, new object[] { fileName, owner }) as Encoding;
                }
                catch (TargetInvocationException)
                {
                    enc = GetEncodingManual(owner);
                }
            }
            else
            {
                enc = GetEncodingManual(owner);
            }
            return enc;
        }

        private static Encoding GetEncodingManual(Form owner)
        {
            Encoding selectedEncode = null;
            // Yes gives UTF-8 and No gives Shift_JIS. Cancel or closing the box leaves null, and
            // the caller receives that null.
            switch (MessageBox.Show(owner,
                    "読込ファイルの文字コードは「UTF-8」ですか？\r\n※「いいえ」を選んだ場合は「Shift-JIS」で読み込みます",
                    "文字コード選択",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question)) {
            case DialogResult.Yes:
                selectedEncode = Encoding.UTF8;
                break;
            case DialogResult.No:
                selectedEncode = Encoding.GetEncoding("Shift_JIS");
                break;
            }
            return selectedEncode;
        }

        /// <summary>
        /// Result is true only when a file was chosen; FileName and SaveEncoding are then filled
        /// in.
        /// </summary>
        public struct SaveDialogResult
        {
            public bool Result;
            public string FileName;
            public Encoding SaveEncoding;
        }
        public static SaveDialogResult ShowCommonSaveFileDialog(SaveFileDialog dialog, Form owner)
        {
            SaveDialogResult r = new SaveDialogResult();
            r.Result = false;
            r.FileName = "";
            r.SaveEncoding = null;
            if (_jEncodingType != null)
            {
                try
                {
                    // The helper returns an object array that is read by position as the success
                    // flag, the file name and the encoding. The owner form is not passed to it.
                    object[] res = _jEncodingType.GetMethod(
                        "ShowCommonSaveFileDialog").Invoke(null, new object[] { dialog }) as object[];
                    r.Result = (bool)res[0];
                    r.FileName = res[1] as string;
                    r.SaveEncoding = res[2] as Encoding;
                }
                catch (TargetInvocationException)
                {
                    ShowSaveFileDialog(dialog, owner, ref r);
                }
            }
            else
            {
                ShowSaveFileDialog(dialog, owner, ref r);
            }
            return r;
        }
        private static void ShowSaveFileDialog(SaveFileDialog dialog, Form owner, ref SaveDialogResult result)
        {
            // The encoding question is asked only after OK, and any answer other than Yes saves as
            // Shift_JIS.
            if (dialog.ShowDialog(owner) == DialogResult.OK)
            {
                DialogResult r = MessageBox.Show(owner,
                    "「UTF-8」で保存しますか？\r\n※「いいえ」を選んだ場合は「Shift-JIS」で保存します",
                    "文字コード選択",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                result.Result = true;
                result.FileName = dialog.FileName;
                result.SaveEncoding = r == DialogResult.Yes ? Encoding.UTF8 : Encoding.GetEncoding("Shift_JIS");
            }
        }
    }
}
