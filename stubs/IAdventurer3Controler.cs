// Stands in for the host program's contract: only the members that ControlData and the steps call.
using System.ComponentModel;

namespace PrintControler.Controler
{
  /// <summary>
  /// プリンタ制御（ステータス読込毎にPropertyChangedを通知）
  /// </summary>
  public interface IAdventurer3Controler : INotifyPropertyChanged
  {
    /// <summary>接続中</summary>
    bool IsConnected { get; }

    /// <summary>ノズル現在温度 [℃]</summary>
    int NozzleTemp { get; }

    /// <summary>軸(X,Y,Z,E)の現在位置 [mm]</summary>
    double Position(char axis);

    /// <summary>ノズル目標温度設定</summary>
    void SetNozzleTemp(int temp);

    /// <summary>軸を絶対位置へ移動 [mm], [mm/min]</summary>
    void Move(char axis, double position, int speed);

    /// <summary>緊急停止</summary>
    void EmergencyStop();
  }
}
