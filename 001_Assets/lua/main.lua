-- The client's Lua globals that C# calls through luaFunction.doLuaFunction and ImportLuaFunction.
-- Config tables are modules under textConfig/, each returning a table of key = text.

function getTextFormLua(file, key)
	return require(file)[key]
end

-- Item look-ups by name with n parameters: the entry name_p1_..._pn of textConfig/ConfigParams.
function LoadConfigParams(n, name, ...)
	local key = name
	for i = 1, n do
		key = key .. "_" .. tostring((select(i, ...)))
	end
	return require("textConfig/ConfigParams")[key]
end

-- Seconds as h:mm:ss.
function getTimeChange(time)
	return string.format("%d:%02d:%02d", time // 3600, time % 3600 // 60, time % 60)
end

-- The Lua menus: none is open, so the main view shows.
function IsMain()
	return true
end

-- Scene guides seen, by scene template id.
local guideDone = {}
function SaveNoviceGuide(id)
	guideDone[id] = true
end
function IsDoneNoviceGuide(id)
	return guideDone[id] == true
end

local autoOpenMenu = true
function SetIsAutoOpenMenu(flag)
	autoOpenMenu = flag
end
function GetIsAutoOpenMenu()
	return autoOpenMenu
end
function GetIsAutoOpenUI()
	return false
end

local everyDayReward = false
function SetEveryDayGetReward(flag)
	everyDayReward = flag
end
function GetEveryDayGetReward()
	return everyDayReward
end

function IsModuleComplete()
	return false
end
function IsGetUpdateReward()
	return false
end

-- NPCs near the player; a story of an NPC is textConfig/NpcStory's entry for its template id.
local nearNpc = {}
function AddNearNpc(name, templateId, objectId)
	nearNpc[objectId] = templateId
end
function RemoveNearNpc(objectId)
	nearNpc[objectId] = nil
end
function ClearNearNpc()
	nearNpc = {}
end
function CheckNpcTalk(npcId)
	return require("textConfig/NpcStory")[npcId] ~= nil
end
function GetStoryNpc(npcId)
	local story = require("textConfig/NpcStory")[npcId]
	if story == nil then
		return "", 0
	end
	return story.story, story.task
end

-- The family board: the map position of a grid (textConfig/FamGrid), as a Vector2.
function GetFamPosByGrid(grid)
	local p = require("textConfig/FamGrid")[grid]
	return UnityEngine.Vector2(p.x, p.y)
end

function isFollow()
	return false
end
function IsWedding()
	return false
end
function isDofirstEntryScene()
	return false
end

-- A story's talk line (the Talk action): the speaker's name and the words are shown, and the line is done.
function StoryTalk(talk)
	print(talk.name .. ": " .. talk.content)
	talk:SetComplete()
end

-- A story script (e.g. "battle/xxx") is a module returning function(engine, template) that
-- queues the story's events on the engine.
function StoryEvent(name, engine, template)
	require(name)(engine, template)
end
