using PrintControler.Controler;
using PrintControler.MFilamentLoad.Properties;
using System.Windows;

namespace PrintControler.MFilamentLoad
{
  /// <summary>
  /// プロセスステップ共通インターフェース
  /// </summary>
  internal interface IProcessStep
  {
    /// <summary>
    /// コマンド実行
    /// </summary>
    /// <param name="data"></param>
    /// <param name="controler"></param>
    /// <returns>false時は切断等の異常を返します。　キャンセル時はprocess側で処理する想定。</returns>
    bool CommandStep(ControlData data, IAdventurer3Controler controler);

    /// <summary>
    /// 現在のステータス
    /// </summary>
    string nowStatus { get; }
  }

  /// <summary>
  /// プロセスステップファクトリーインターフェース
  /// </summary>
  internal interface IProsessStepFactory
  {
    /// <summary>
    /// 各コマンドのインスタンス化
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    IProcessStep create(ControlData.CommandType type, ControlData.NozzleCleanType nozzle);
  }

}
