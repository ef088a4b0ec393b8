-- GameConfig: text and settings the client reads by key
return {
	ENABLE_NOTICE_LEVEL = "1",
}
