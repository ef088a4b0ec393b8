-- ScreenText: text and settings the client reads by key
return {
	IS_OPEN_LOOK_SCENE = "0",
}
