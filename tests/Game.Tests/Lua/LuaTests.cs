/*
 * These tests use the client's Lua binding from both sides. Each test starts the state through
 * Run, which compiles a chunk with Lua's load and calls it, so values passed from C# arrive as the
 * chunk's varargs. Results come back as plain objects: numbers, strings, null for nil, or the same
 * C# object the chunk changed.
 */
using System;
using System.IO;
using SLua;
using Xunit;

namespace Game.Tests.Lua
{
    public class LuaTests
    {
        // runs a chunk on the client's Lua state, started as the boot starts it
        static object Run(string chunk, params object[] args)
        {
            luaFunction.Init(Path.Combine(AppContext.BaseDirectory, "lua"));
            // doLuaFunction returns the function that load produced, and calling it runs the chunk
            // and hands back its first return value.
            return ((LuaFunction)luaFunction.Instance.doLuaFunction("load", chunk)).call(args);
        }

        [Fact]
        public void LuaReadsEnumAndCallsBoundMembers()
        {
            Assert.Equal(14, Run("return PublicConst.LayerSetting.STAGE_NAV"));
            Assert.Null(Run("return GateData.Instance:GetInfo(-1)"));
            GateData.ChapterInfo chapter = new GateData.ChapterInfo();
            chapter.Name = "Intro";
            Assert.Equal("Intro", Run("local c = ... local old = c.Name c.Name = 'Renamed' return old", chapter));
            Assert.Equal("Renamed", chapter.Name);
            // a rich text line's class goes by its full name
            Assert.Equal("table", Run("return type(BaseRichTextLayerLine)"));
        }

        [Fact]
        public void WrongArgumentIsALuaErrorThatPcallCatches()
        {
            // pcall keeps the type error inside Lua, so its message comes back as a string. The
            // next Run shows the state still works afterwards.
            object err = Run("local ok, e = pcall(GateData.Instance.GetInfo, GateData.Instance, 'one') return not ok and e");
            Assert.Contains("expect Int32", (string)err);
            Assert.Equal(2, Run("return 1 + 1"));
        }

        [Fact]
        public void CSharpUsesLuaGlobals()
        {
            Run("return nil");
            // 3661 seconds is 1 hour, 1 minute and 1 second.
            Assert.Equal("1:01:01", luaFunction.Instance.doLuaFunction("getTimeChange", 3661));
            Assert.Equal("0", luaFunction.Instance.getLuaString("textConfig/ScreenText", "IS_OPEN_LOOK_SCENE"));
            Assert.Equal(new UnityEngine.Vector2(10, 10), (UnityEngine.Vector2)luaFunction.Instance.doLuaFunction("GetFamPosByGrid", 1));
            Assert.False(ImportLuaFunction.GetInstance().isFollow());
        }
    }
}
