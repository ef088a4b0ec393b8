-- MainMenu: text and settings the client reads by key
return {
	MAINMENU_ICON_NUM = "1",
	MAINMENU_LOCK_BTN_TIP = "Not unlocked yet",
	ICON_NODE_NAME_1 = "icon1",
	ICON_BTN_NAME_1 = "btn1",
	ICON_TAG_NAME_1 = "GameUIWing",
	ICON_RED_POINT_NAME_1 = "hd_icon1",
	ICON_RED_POINT1_NAME_1 = "",
	ICON_COUNT_DOWN_TIME_NAME_1 = "time_icon1",
	ICON_LOCK_1 = "",
	ICON_INDEX_1 = "1",
	ICON_ROW_1 = "3",
}
