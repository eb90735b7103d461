/*
 * Loads a game plugin that sets up a network object on a background thread and hooks the caravan
 * screen's click handler. Pressing the start button on an idle caravan that carries goods then
 * sends a remote call instead of running the game's own handler.
 */
using TaiwuModdingLib.Core.Plugin;
using System.Threading;
using HarmonyLib;
using TaiwuNet;
using GameData.Domains.Building;

namespace TeaHorseCaravanPatch_Frontend
{
    [PluginConfig("TeaHorseCaravanPatch_Frontend", "DalbeVo", "0.0.0.1")]
    public class Main : TaiwuRemakeHarmonyPlugin
    {
        public static NetObj netobj = null;
        private static readonly string _guid = "0ED2A123-33D6-6375-8AB3-6BBB64A67C51";

        public override void Initialize()
        {
            new Thread(_init_net_obj).Start();
            base.Initialize();
        }

        private void _init_net_obj()
        {
            var obj = new NetObj(false, 8192, 8192);
            obj.init(false, _guid);
            // Assigned only after init returns, so until setup finishes the patch sees null and
            // lets the normal handler run.
            netobj = obj;
        }
    }

    [HarmonyPatch(typeof(UI_TeaHorseCaravan), "OnClick")]
    public class StartBtn_Patch
    {
        public static bool Prefix(TeaHorseCaravanData ____teaHorseCaravanData, CButton btn)
        {
            if (btn.name == "StartBtn" && ____teaHorseCaravanData.CaravanState == 0 
                && ____teaHorseCaravanData.CarryGoodsList.Count > 0 && Main.netobj != null)
            {
                Main.netobj.exec_no_ret(new EXEC_OBJ(
                        "SuperTeaHorseCaravan",
                        "TeaHorseCaravanAdvance"
                    ));
                // Returning false makes Harmony skip the original OnClick.
                return false;
            }

            return true;
        }
    }
}
