-- PUBLICCFG: the public texts TextConfig reads by key
return {
	quxiao = "Cancel",
}
