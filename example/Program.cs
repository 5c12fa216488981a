// The host's part only: creates the stand-in printer and ControlData, and passes each line of standard input on.
using PrintControler.Controler;
using PrintControler.MFilamentLoad;
using PrintControler.MFilamentLoad.Properties;
using System;

var printer = new StandInPrinter();
var data = new ControlData(printer);
var printed = 0;
Console.WriteLine(Resources.TabTitle);
string line;
while ((line = Console.ReadLine()) != null)
{
  // A blank line gives no words and only reads a status report, which lets the printer reach its
  // targets and advances the step.
  var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
  try
  {
    if (words.Length == 0)
    {
      printer.Update();
    }
    else if (words[0] == "Cancel")
    {
      data.Cancel();
    }
    else if (words[0] == "Connect" || words[0] == "Disconnect")
    {
      printer.IsConnected = words[0] == "Connect";
    }
    else if (Enum.TryParse(words[0], out ControlData.CommandType type))
    {
      // The cleaning kind is read from the second word only for CleanNozzle; Enum.TryParse also
      // accepts a number, e.g. 1 gives ExtractionFilament.
      data.ExecuteCommand(type, type == ControlData.CommandType.CleanNozzle ? Enum.Parse<ControlData.NozzleCleanType>(words[1]) : default);
    }
    else
    {
      // Any other first word names a ControlData property by reflection, e.g. TempHigh 230; an
      // unknown name or a missing number throws and is echoed with ? below.
      typeof(ControlData).GetProperty(words[0]).SetValue(data, int.Parse(words[1]));
    }
  }
  catch (Exception)
  {
    Console.WriteLine("? " + line);
  }
  // printed counts commands already shown, so only those sent for this line are written.
  for (; printed < printer.Commands.Count; printed++)
  {
    Console.WriteLine(printer.Commands[printed]);
  }
  Console.WriteLine("[" + data.NowStatus + "]");
}
