-- ConfigParams: entries by map, npc, item or offer id; the item quality colours ship
return {
	QualityColor_0 = "ffffff",
	QualityColor_1 = "4fe34f",
	QualityColor_2 = "3fa7ff",
	QualityColor_3 = "c05cff",
	QualityColor_4 = "ff9a2e",
	QualityColor_5 = "ff4040",
}
