// 001 names the game-rules plug-in's (005) classes Tianyu*; they are the Zaldara* classes

global using TianyuSceneProperties = FendeLix.Plugins.ZaldaraSceneProperties;
global using TianyuUnitProperties = FendeLix.Plugins.ZaldaraUnitProperties;
global using TianyuSkillProperties = FendeLix.Plugins.ZaldaraSkillProperties;
global using TianyuUnitData = FendeLix.Plugins.ZaldaraUnitData;
global using TianyuAvatarInfo = FendeLix.Plugins.ZaldaraAvatarInfo;
global using TianyuUnitBaseInfo = FendeLix.Plugins.ZaldaraUnitBaseInfo;
global using TianyuMonsterData = FendeLix.Plugins.ZaldaraMonsterData;
global using TianyuGetStatisticResponse = FendeLix.Plugins.ZaldaraGetStatisticResponse;
global using TianyuConfig = FendeLix.Plugins.ZaldaraConfig;
