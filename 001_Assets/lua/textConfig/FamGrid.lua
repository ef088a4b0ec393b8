-- FamGrid: the family board's map position of each grid; grid 1 (the first) at the scene's start point
return {
	[1] = {x = 10, y = 10},
}
