-- LOGIN: the login texts and switches TextConfig reads by key
return {
	doNewbee = "0",
}
