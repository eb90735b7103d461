#:project ../src/TeaHorseCaravanPatch_Frontend.csproj
#:property PublishAot=false
// Plays the game's part: opens the backend's end of the link, loads the plug-in, clicks StartBtn.
using System.IO.Pipes;
using GameData.Domains.Building;
using TeaHorseCaravanPatch_Frontend;

using var backend = new NamedPipeServerStream("0ED2A123-33D6-6375-8AB3-6BBB64A67C51");
new Main().Initialize();
backend.WaitForConnection();
SpinWait.SpinUntil(() => Main.netobj != null);
var data = new TeaHorseCaravanData();
data.CarryGoodsList.AddRange(args.Select(int.Parse));
new UI_TeaHorseCaravan(data).OnClick(new CButton { name = "StartBtn" });
Console.WriteLine(data.CaravanState != 0 ? "The caravan set out the normal way." : new StreamReader(backend).ReadLine());
