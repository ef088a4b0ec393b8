-- MapConfig: text and settings the client reads by key
return {
	line = " line",
}
