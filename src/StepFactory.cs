/*
 * Maps a command and a cleaning kind to a new step object; the cleaning kind matters only for
 * CleanNozzle. Any other pair, such as an enum cast from an undefined number, throws
 * ArgumentOutOfRangeException.
 */
using System;
using static PrintControler.MFilamentLoad.ControlData;

namespace PrintControler.MFilamentLoad
{
  /// <summary>
  /// プロセスステップファクトリー
  /// </summary>
  internal class StepFactory : IProsessStepFactory
  {
    public IProcessStep create(CommandType type, NozzleCleanType nozzle)
    {
      return (type, nozzle) switch
      {
        (CommandType.InsertFilament, _) => new InsertFilamentStep(),
        (CommandType.ExtractionFilament, _) => new ExtractionFilamentStep(),
        (CommandType.CleanNozzle, NozzleCleanType.CleanupPreProcess) => new CleanupPreProcessStep(),
        (CommandType.CleanNozzle, NozzleCleanType.NozzleHighTemp or NozzleCleanType.NozzleLowTemp) => new NozzleTempStep(nozzle == NozzleCleanType.NozzleHighTemp),
        (CommandType.CleanNozzle, NozzleCleanType.FilamentIn or NozzleCleanType.FilamentExt) => new FilamentInExtStep(nozzle == NozzleCleanType.FilamentIn),
        (CommandType.CleanNozzle, NozzleCleanType.FilamentInsert) => new NozzleCleanInsertFilamentStep(),
        _ => throw new ArgumentOutOfRangeException(nameof(type)),
      };
    }
  }
}
