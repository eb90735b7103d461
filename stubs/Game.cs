// Stand-in for the game: only the members the plug-in uses.
using System;
using System.Collections.Generic;
using HarmonyLib;
using GameData.Domains.Building;

namespace TaiwuModdingLib.Core.Plugin
{
    public class PluginConfig : Attribute
    {
        public PluginConfig(string name, string author, string version) { }
    }

    public class TaiwuRemakeHarmonyPlugin
    {
        public virtual void Initialize() => new Harmony(GetType().FullName).PatchAll(GetType().Assembly);
    }
}

namespace GameData.Domains.Building
{
    public class TeaHorseCaravanData
    {
        public int CaravanState;
        public List<int> CarryGoodsList = new();
    }
}

public class CButton { public string name; }

public class UI_TeaHorseCaravan
{
    private TeaHorseCaravanData _teaHorseCaravanData;
    public UI_TeaHorseCaravan(TeaHorseCaravanData data) => _teaHorseCaravanData = data;

    public void OnClick(CButton btn)
    {
        if (btn.name == "StartBtn") _teaHorseCaravanData.CaravanState = 1;
    }
}
