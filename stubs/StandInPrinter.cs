// A plain stand-in for the printer: Update() reaches the targets; each command is kept as its G-code line.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace PrintControler.Controler
{
  /// <summary>
  /// プリンタの代役
  /// </summary>
  public class StandInPrinter : IAdventurer3Controler
  {
    private readonly Dictionary<char, double> position = new Dictionary<char, double>();
    private readonly Dictionary<char, double> target = new Dictionary<char, double>();
    private int targetTemp = 25;

    public event PropertyChangedEventHandler PropertyChanged;

    public bool IsConnected { get; set; } = true;

    public int NozzleTemp { get; private set; } = 25;

    /// <summary>受信したG-code</summary>
    public List<string> Commands { get; } = new List<string>();

    public double Position(char axis) => position.GetValueOrDefault(axis);

    public void SetNozzleTemp(int temp)
    {
      targetTemp = temp;
      Commands.Add("M104 S" + temp);
    }

    public void Move(char axis, double position, int speed)
    {
      target[axis] = position;
      Commands.Add(FormattableString.Invariant($"G1 {axis}{position} F{speed}"));
    }

    public void EmergencyStop()
    {
      target.Clear();
      Commands.Add("M112");
    }

    /// <summary>ステータス読込（目標に到達して通知）</summary>
    public void Update()
    {
      NozzleTemp = targetTemp;
      foreach (var axis in target)
      {
        position[axis.Key] = axis.Value;
      }
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
    }
  }
}
