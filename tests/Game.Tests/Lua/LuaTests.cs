using System;
using System.IO;
using SLua;
using Xunit;

namespace Game.Tests.Lua
{
    public class LuaTests
    {
        static LuaState Start()
        {
            luaFunction.Init(Path.Combine(AppContext.BaseDirectory, "lua"));
            return LuaState.main;
        }

        [Fact]
        public void LuaReadsEnumAndCallsBoundMembers()
        {
            LuaState lua = Start();
            Assert.Equal(14, lua.doString("return PublicConst.LayerSetting.STAGE_NAV"));
            GateData.Instance.InitCsv("h\nh\nh\nh\n1,Intro,10,100");
            Assert.Equal("Intro", lua.doString("return GateData.Instance:GetInfo(1).Name"));
            lua.doString("GateData.Instance:GetInfo(1).Name = 'Renamed'");
            Assert.Equal("Renamed", GateData.Instance.GetInfo(1).Name);
        }

        [Fact]
        public void WrongArgumentIsALuaErrorThatPcallCatches()
        {
            LuaState lua = Start();
            object err = lua.doString("local ok, e = pcall(GateData.Instance.GetInfo, GateData.Instance, 'one') return not ok and e");
            Assert.Contains("expect Int32", (string)err);
            Assert.Equal(2, lua.doString("return 1 + 1"));
        }

        [Fact]
        public void CSharpUsesLuaGlobals()
        {
            Start();
            Assert.Equal("1:01:01", luaFunction.Instance.doLuaFunction("getTimeChange", 3661));
            Assert.Equal("0", luaFunction.Instance.getLuaString("textConfig/ScreenText", "IS_OPEN_LOOK_SCENE"));
            luaFunction.Instance.doLuaFunction("SaveNoviceGuide", 1001);
            Assert.True((bool)luaFunction.Instance.doLuaFunction("IsDoneNoviceGuide", 1001));
        }
    }
}
