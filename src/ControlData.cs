/*
 * Holds the temperature and speed settings and the one procedure in progress, and advances that
 * procedure on the printer's status reports. ExecuteCommand gets a step from the factory and runs
 * its first action at once. Each PropertyChanged then lets the step run its next action once its
 * wait is over. A finished step is kept, so its last status stays visible until Cancel or a
 * disconnect clears it.
 */
using PrintControler.Controler;

namespace PrintControler.MFilamentLoad
{
  /// <summary>
  /// フィラメント挿入抜去の制御データ
  /// </summary>
  public class ControlData
  {
    /// <summary>コマンド種別</summary>
    public enum CommandType { InsertFilament, ExtractionFilament, CleanNozzle }

    /// <summary>ノズル清掃種別</summary>
    public enum NozzleCleanType { CleanupPreProcess, NozzleHighTemp, NozzleLowTemp, FilamentIn, FilamentExt, FilamentInsert }

    private readonly IAdventurer3Controler controler;
    private readonly IProsessStepFactory factory = new StepFactory();
    private IProcessStep step;

    /// <summary>高温 [℃]</summary>
    public int TempHigh { get; set; } = 220;

    /// <summary>低温 [℃]</summary>
    public int TempLow { get; set; } = 180;

    /// <summary>フィラメント高速 [mm/min]</summary>
    public int SpeedHigh { get; set; } = 1200;

    /// <summary>フィラメント低速 [mm/min]</summary>
    public int SpeedLow { get; set; } = 300;

    /// <summary>XY軸速度 [mm/min]</summary>
    public int SpeedXY { get; set; } = 3000;

    /// <summary>Z軸速度 [mm/min]</summary>
    public int SpeedZ { get; set; } = 600;

    /// <summary>実行中ステップのステータス</summary>
    public string NowStatus => step?.nowStatus ?? "";

    public ControlData(IAdventurer3Controler controler)
    {
      this.controler = controler;
      controler.PropertyChanged += (sender, e) => Step();
    }

    /// <summary>コマンド実行（実行中のステップを置き換え）</summary>
    public void ExecuteCommand(CommandType type, NozzleCleanType nozzle)
    {
      // If the factory throws for an unknown pair, step is not reassigned and the previous step
      // stays current.
      step = factory.create(type, nozzle);
      Step();
    }

    /// <summary>キャンセル（即時停止）</summary>
    public void Cancel()
    {
      controler.EmergencyStop();
      step = null;
    }

    private void Step()
    {
      // CommandStep returns false only when the printer is disconnected; the step is then
      // discarded, so reconnecting does not resume it.
      if (step != null && !step.CommandStep(this, controler))
      {
        step = null;
      }
    }
  }
}
