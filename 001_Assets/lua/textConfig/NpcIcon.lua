-- NpcIcon: entries by map, npc, item or offer id; none ship
return {
}
