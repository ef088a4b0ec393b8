-- iosReleaseTexture: text and settings the client reads by key
return {
	imageName = "",
}
