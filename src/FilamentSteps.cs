/*
 * Two filament procedures built on ProcessStep's state machine. Insert heats the nozzle, feeds
 * filament fast along the path, then slowly through the hot end. Extraction heats, pushes a short
 * length out, then pulls back out of the hot end and along the path. Each case sends one action
 * and returns the state that waits for it.
 */
using PrintControler.MFilamentLoad.Properties;

namespace PrintControler.MFilamentLoad
{
  /// <summary>
  /// フィラメント挿入（加熱しノズルまで送る）
  /// </summary>
  internal class InsertFilamentStep : ProcessStep
  {
    public override string nowStatus => state < 4 ? Resources.StInsertFilamentStep2 : Resources.StInsertFilamentStep4;

    protected override int Next()
    {
      switch (state)
      {
        case 1:
          Heat(data.TempHigh);
          return 2;
        case 2:
          Feed(PathLength, data.SpeedHigh);
          return 3;
        case 3:
          Feed(HotEndLength, data.SpeedLow);
          return 4;
        default:
          return state;
      }
    }
  }

  /// <summary>
  /// フィラメント抜去（加熱し先端を押し出してから引き抜く）
  /// </summary>
  internal class ExtractionFilamentStep : ProcessStep
  {
    /// <summary>先端を溶かすための押し出し長 [mm]</summary>
    private const double PurgeLength = 10;

    public override string nowStatus => state < 9 ? Resources.StExtractionFilamentStep2 : Resources.StExtractionFilamentStep9;

    protected override int Next()
    {
      switch (state)
      {
        case 1:
          Heat(data.TempHigh);
          return 2;
        case 2:
          Feed(PurgeLength, data.SpeedLow);
          return 3;
        case 3:
          // Pulls back the purged length plus the hot end, e.g. from E 10 to E -20 when starting
          // at 0.
          Feed(-(PurgeLength + HotEndLength), data.SpeedLow);
          return 4;
        case 4:
          Feed(-PathLength, data.SpeedHigh);
          return 9;
        default:
          return state;
      }
    }
  }
}
