-- MainMenu: text and settings the client reads by key
return {
	MAINMENU_ICON_NUM = "0",
	MAINMENU_LOCK_BTN_TIP = "Not unlocked yet",
}
