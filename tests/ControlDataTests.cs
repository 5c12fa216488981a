/*
 * Drives ControlData with StandInPrinter, checking the statuses and G-code each procedure
 * produces, that a step waits for reported targets, and that Cancel and a disconnect drop the
 * running step. xUnit builds a new instance for each test, so every test starts with a fresh
 * printer at E 0 and 25 ℃, with default settings.
 */
using PrintControler.Controler;
using PrintControler.MFilamentLoad;
using PrintControler.MFilamentLoad.Properties;
using System.Collections.Generic;
using Xunit;
using static PrintControler.MFilamentLoad.ControlData;

public class ControlDataTests
{
  private readonly StandInPrinter printer = new StandInPrinter();
  private readonly ControlData data;

  public ControlDataTests()
  {
    data = new ControlData(printer);
  }

  /// <summary>コマンドを実行し、ステータスの変化を返す</summary>
  private List<string> Run(CommandType type, NozzleCleanType nozzle = default)
  {
    data.ExecuteCommand(type, nozzle);
    var statuses = new List<string> { data.NowStatus };
    // A status is recorded only when it changes, so repeats collapse. The longest procedures send
    // five actions, the first at once and the rest on four reports, so eight reports are enough.
    for (var i = 0; i < 8; i++)
    {
      printer.Update();
      if (statuses[^1] != data.NowStatus)
      {
        statuses.Add(data.NowStatus);
      }
    }
    return statuses;
  }

  [Fact]
  public void InsertFilamentHeatsThenFeedsToTheNozzle()
  {
    data.TempHigh = 230;
    Assert.Equal(new[] { Resources.StInsertFilamentStep2, Resources.StInsertFilamentStep4 }, Run(CommandType.InsertFilament));
    // Feeds are cumulative on E: 0 to 80 fast, then 80 to 100 slow.
    Assert.Equal(new[] { "M104 S230", "G1 E80 F1200", "G1 E100 F300" }, printer.Commands);
  }

  [Fact]
  public void ExtractionFilamentPushesOutThenPullsBack()
  {
    data.SpeedLow = 200;
    Assert.Equal(new[] { Resources.StExtractionFilamentStep2, Resources.StExtractionFilamentStep9 }, Run(CommandType.ExtractionFilament));
    // The purge goes to 10, then back 30 to -20, then 80 more to -100; SpeedLow 200 applies to
    // both slow moves.
    Assert.Equal(new[] { "M104 S220", "G1 E10 F200", "G1 E-20 F200", "G1 E-100 F1200" }, printer.Commands);
  }

  [Fact]
  public void CleanupPreProcessMovesTheHeadAndClearsTheNozzle()
  {
    data.SpeedXY = 2000;
    data.SpeedZ = 500;
    Assert.Equal(new[]
    {
      Resources.StCleanupPreProcessStep2, Resources.StCleanupPreProcessStep4, Resources.StCleanupPreProcessStep6,
      Resources.StCleanupPreProcessStep8, Resources.StCleanupPreProcessStep14,
    }, Run(CommandType.CleanNozzle, NozzleCleanType.CleanupPreProcess));
    Assert.Equal(new[] { "G1 Z140 F500", "G1 X0 F2000", "M104 S220", "G1 E-20 F300", "G1 E-100 F1200" }, printer.Commands);
  }

  [Fact]
  public void NozzleTempSetsHighOrLow()
  {
    data.TempLow = 170;
    // The temperature step shows an empty status throughout, and the second command replaces the
    // first, finished one.
    Assert.Equal(new[] { "" }, Run(CommandType.CleanNozzle, NozzleCleanType.NozzleHighTemp));
    Run(CommandType.CleanNozzle, NozzleCleanType.NozzleLowTemp);
    Assert.Equal(new[] { "M104 S220", "M104 S170" }, printer.Commands);
  }

  [Fact]
  public void FilamentInPushesAndFilamentExtPullsBack()
  {
    Assert.Equal(new[] { Resources.StFilamentInExtStep21 }, Run(CommandType.CleanNozzle, NozzleCleanType.FilamentIn));
    Assert.Equal(new[] { Resources.StFilamentInExtStep22 }, Run(CommandType.CleanNozzle, NozzleCleanType.FilamentExt));
    // FilamentExt starts from the E 20 left by FilamentIn, so its relative pull-back targets E 0.
    Assert.Equal(new[] { "G1 E20 F300", "G1 E0 F300" }, printer.Commands);
  }

  [Fact]
  public void NozzleCleanInsertPutsTheHeadBackAndFeedsTheFilament()
  {
    Assert.Equal(new[]
    {
      Resources.StNozzleCleanInsertFilamentStep2, Resources.StNozzleCleanInsertFilamentStep4, Resources.StNozzleCleanInsertFilamentStep6,
    }, Run(CommandType.CleanNozzle, NozzleCleanType.FilamentInsert));
    Assert.Equal(new[] { "G1 X75 F3000", "G1 Z10 F600", "M104 S220", "G1 E80 F1200", "G1 E100 F300" }, printer.Commands);
  }

  [Fact]
  public void StepWaitsUntilThePrinterReportsTheTarget()
  {
    data.ExecuteCommand(CommandType.InsertFilament, default);
    printer.SetNozzleTemp(100);
    printer.Update();
    // The nozzle reports 100, below the 220 target, so no feed is sent: only the two M104 lines.
    Assert.Equal(2, printer.Commands.Count);
    printer.SetNozzleTemp(220);
    printer.Update();
    printer.Move('E', 0, 300);
    printer.Update();
    // E is reported at 0, not 80, so the step keeps waiting. The fast feed is still the last
    // command before the test's own move, and the status is unchanged.
    Assert.Equal("G1 E80 F1200", printer.Commands[^2]);
    Assert.Equal(Resources.StInsertFilamentStep2, data.NowStatus);
  }

  [Fact]
  public void CancelStopsAndANewCommandRunsAgain()
  {
    data.ExecuteCommand(CommandType.InsertFilament, default);
    data.Cancel();
    Assert.Equal("", data.NowStatus);
    // After Cancel the temperature report finds no step, so nothing follows M112; the new command
    // then adds three lines, making five.
    printer.Update();
    Assert.Equal(new[] { "M104 S220", "M112" }, printer.Commands);
    Run(CommandType.InsertFilament);
    Assert.Equal(5, printer.Commands.Count);
  }

  [Fact]
  public void DisconnectionSendsNothingAndDropsTheStep()
  {
    printer.IsConnected = false;
    data.ExecuteCommand(CommandType.InsertFilament, default);
    // A step created while disconnected is dropped on its first advance, before it sends anything.
    Assert.Equal("", data.NowStatus);
    printer.IsConnected = true;
    data.ExecuteCommand(CommandType.InsertFilament, default);
    printer.IsConnected = false;
    printer.Update();
    printer.IsConnected = true;
    // Disconnecting between reports drops the waiting step, and reconnecting does not bring it
    // back.
    printer.Update();
    Assert.Equal("", data.NowStatus);
    Assert.Equal(new[] { "M104 S220" }, printer.Commands);
  }
}
