-- A battle story for the story test: it begins with the battle paused, moves the camera, holds for
-- 200 ms, says a line and ends.
-- The talk screen stand-in: the player reads the line at once.
function StoryTalk(talk)
	talk:SetComplete()
end

return function(engine, template)
	engine:TalkStart()
	engine:BattlePause(true)
	engine:CameraMove(12, 12, 0)
	engine:Wait(200)
	engine:Talk("guide", "<#12_0.5>hello", 0, "92301", 22, 0)
	engine:BattlePause(false)
	engine:TalkEnd()
	engine:StoryEnd()
end
