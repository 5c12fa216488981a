/*
 * The nozzle cleaning procedure split into separate commands, each a ProcessStep. One moves the
 * head to a work position and draws the filament out; one sets the nozzle high or low; one pushes
 * the filament into or back out of the hot end; and one returns the head and re-inserts the
 * filament. Each step ends in a state whose Next sends nothing.
 */
using PrintControler.MFilamentLoad.Properties;

namespace PrintControler.MFilamentLoad
{
  /// <summary>
  /// ノズル清掃 process step 1（ヘッドを作業位置へ移動し、ノズルからフィラメントを抜く）
  /// </summary>
  internal class CleanupPreProcessStep : ProcessStep
  {
    /// <summary>作業位置 Z [mm]</summary>
    private const double WorkZ = 140;

    /// <summary>作業位置 X [mm]</summary>
    private const double WorkX = 0;

    /// <summary>
    /// The state here is the one waiting for the action just sent. So 2 shows while the Z move
    /// runs. Step14 shows once the last pull-back is sent, and also for state 1 before the first
    /// call.
    /// </summary>
    public override string nowStatus => state switch
    {
      2 => Resources.StCleanupPreProcessStep2,
      4 => Resources.StCleanupPreProcessStep4,
      6 => Resources.StCleanupPreProcessStep6,
      8 => Resources.StCleanupPreProcessStep8,
      _ => Resources.StCleanupPreProcessStep14,
    };

    protected override int Next()
    {
      switch (state)
      {
        case 1:
          MoveTo('Z', WorkZ, data.SpeedZ);
          return 2;
        case 2:
          MoveTo('X', WorkX, data.SpeedXY);
          return 4;
        case 4:
          Heat(data.TempHigh);
          return 6;
        case 6:
          Feed(-HotEndLength, data.SpeedLow);
          return 8;
        case 8:
          Feed(-PathLength, data.SpeedHigh);
          return 14;
        default:
          return state;
      }
    }
  }

  /// <summary>
  /// ノズル温度を高温／低温に設定
  /// </summary>
  internal class NozzleTempStep(bool high) : ProcessStep
  {
    public override string nowStatus => "";

    protected override int Next()
    {
      if (state == 1)
      {
        Heat(high ? data.TempHigh : data.TempLow);
      }
      // Always moves to state 2, so the heat command is sent once and later calls send nothing;
      // the empty nowStatus means this step shows no status text.
      return 2;
    }
  }

  /// <summary>
  /// ノズル清掃 process step 2／3（フィラメントをノズルへ押し込む／引き戻す）
  /// </summary>
  internal class FilamentInExtStep(bool filamentIn) : ProcessStep
  {
    public override string nowStatus => filamentIn ? Resources.StFilamentInExtStep21 : Resources.StFilamentInExtStep22;

    protected override int Next()
    {
      if (state == 1)
      {
        // Moves E one hot-end length from where it is now, e.g. 0 to 20 for in, then 20 back to 0
        // for out.
        Feed(filamentIn ? HotEndLength : -HotEndLength, data.SpeedLow);
      }
      return 2;
    }
  }

  /// <summary>
  /// ノズル清掃 process step 4（ヘッドを戻し、フィラメントを再挿入）
  /// </summary>
  internal class NozzleCleanInsertFilamentStep : ProcessStep
  {
    /// <summary>戻り位置 X [mm]</summary>
    private const double BackX = 75;

    /// <summary>戻り位置 Z [mm]</summary>
    private const double BackZ = 10;

    /// <summary>
    /// States 2 and 3 wait on the head moves, 4 and 5 on heating and the fast feed, and 6 on the
    /// final slow feed.
    /// </summary>
    public override string nowStatus => state < 4 ? Resources.StNozzleCleanInsertFilamentStep2 : state < 6 ? Resources.StNozzleCleanInsertFilamentStep4 : Resources.StNozzleCleanInsertFilamentStep6;

    protected override int Next()
    {
      switch (state)
      {
        case 1:
          MoveTo('X', BackX, data.SpeedXY);
          return 2;
        case 2:
          MoveTo('Z', BackZ, data.SpeedZ);
          return 3;
        case 3:
          Heat(data.TempHigh);
          return 4;
        case 4:
          Feed(PathLength, data.SpeedHigh);
          return 5;
        case 5:
          Feed(HotEndLength, data.SpeedLow);
          return 6;
        default:
          return state;
      }
    }
  }
}
