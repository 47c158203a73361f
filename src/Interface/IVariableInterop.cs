using System.Collections.ObjectModel;

namespace ObsaTix.Interface
{
    /// <summary>
    /// Access to the device variables, implemented by the program using the library (its main
    /// window) and handed to PageView.Interop.
    /// </summary>
    public interface IVariableInterop
    {
        /// <summary>
        /// この変数の値を読み込みます。
        /// </summary>
        double ReadVariableValue(string id);

        /// <summary>
        /// この変数に値を書き込みます。
        /// </summary>
        bool WriteVariableValue(string id, double value);

        /// <summary>
        /// 親ウィンドウが保持している変数の値を取得します。
        /// </summary>
        double GetVariableValue(string id);

        /// <summary>
        /// この変数の情報を取得します。
        /// </summary>
        VariableInfo_Iner GetVarInfo(string id);

        /// <summary>
        /// 変数をファイルに保存します。
        /// </summary>
        void SaveVars(string strFilePath, Collection<VariableInfo_Iner> arrSave);

        /// <summary>
        /// 変数をダウンロードします。
        /// </summary>
        void DownloadVars(VariableInfo_Iner[] arrSave);
    }
}
