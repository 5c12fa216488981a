/*
 * Base state machine for the procedures. CommandStep is called on each status report; when the
 * wait set by the last action is met, it calls Next, which sends the next action and returns the
 * new state. Heat and MoveTo send a command and replace that wait condition.
 */
using PrintControler.Controler;
using System;

namespace PrintControler.MFilamentLoad
{
  /// <summary>
  /// プロセスステップ共通処理（待ちが明けたら状態の処理を実行）
  /// </summary>
  internal abstract class ProcessStep : IProcessStep
  {
    /// <summary>ノズル手前までのフィラメント経路長 [mm]</summary>
    protected const double PathLength = 80;

    /// <summary>ホットエンド長 [mm]</summary>
    protected const double HotEndLength = 20;

    /// <summary>状態</summary>
    protected int state = 1;

    protected ControlData data;

    protected IAdventurer3Controler controler;

    /// <summary>
    /// Starts true so the first call runs state 1 at once. After the last action it keeps that
    /// condition, so Next is called again and must return the same state without sending.
    /// </summary>
    private Func<bool> reached = () => true;

    public abstract string nowStatus { get; }

    public bool CommandStep(ControlData data, IAdventurer3Controler controler)
    {
      if (!controler.IsConnected)
      {
        return false;
      }
      this.data = data;
      this.controler = controler;
      if (reached())
      {
        state = Next();
      }
      return true;
    }

    /// <summary>状態の処理、次の状態を返す</summary>
    protected abstract int Next();

    /// <summary>加熱（到達まで待つ）</summary>
    protected void Heat(int temp)
    {
      controler.SetNozzleTemp(temp);
      reached = () => controler.NozzleTemp >= temp;
    }

    /// <summary>移動（到達まで待つ）</summary>
    protected void MoveTo(char axis, double position, int speed)
    {
      controler.Move(axis, position, speed);
      reached = () => Math.Abs(controler.Position(axis) - position) < 0.1;
    }

    /// <summary>現在位置からフィラメント送り</summary>
    protected void Feed(double length, int speed)
    {
      // The target is absolute, taken from E's reported position now: at E 80 a length of 20 sends
      // E 100.
      MoveTo('E', controler.Position('E') + length, speed);
    }
  }
}
