/*
 * Plugs Zaldara types into the zone engine by overriding each factory hook of InstanceZoneFactory.
 * Its constructor also builds the server and client virtual factories, which register themselves.
 * CreateUnitVirtual and CreateClientUnitVirtual depend on that registration, so this factory must
 * be constructed before either is called. Server units are chosen by unit type and, for monsters,
 * by AI type, and each properties hook returns a new Zaldara properties object.
 */
using CommonAI.Zone;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Helper;
using CommonAI.Zone.ZoneEditor;
using FendeLix.Plugins.Units;
using CommonAI.Zone.Formula;
using CommonAI.ZoneClient;

using CommonLang;

namespace FendeLix.Plugins
{
    public class ZaldaraZoneFactory : InstanceZoneFactory
    {
        public ZaldaraZoneFactory()
        {
            // Constructing both sub-factories here sets their Instance properties. Without this,
            // the forwarding calls below would dereference a null Instance.
            Instance = this;

            new ZaldaraVirtualFactoryServer();

            new ZaldaraClientVirtualFactory();
        }

        /// <summary>
        /// The new modifier hides the base class's Instance. This constructor sets only this
        /// property.
        /// </summary>
        public new static ZaldaraZoneFactory Instance { get; private set; }


        /// <summary>
        /// One formula object lives per factory, and the same one is returned on every Formula
        /// read.
        /// </summary>
        ZaldaraFormula mTyFormula = new ZaldaraFormula();
        public override IFormula Formula { get { return mTyFormula; } }

        public override ZoneLayer CreateClientZoneLayer(EditorTemplates templates, ILayerClient listener)
        {
            return new ZaldaraZoneLayer(templates, listener);
        }


        public override IVirtualClientUnit CreateClientUnitVirtual(ZoneUnit owner)
        {
            // Forwards to whichever client factory registered last.
            return ZaldaraClientVirtualFactory.Instance.CreateClientUnitVirtual(owner);
        }

        public override ZoneUnit CreateClientUnit(ZoneLayer parent, UnitInfo info, SyncUnitInfo syn, AddUnitEvent add = null)
        {
            // Client units are always the plain ZoneUnit, with no Zaldara subclass.
            return new ZoneUnit(info, syn, parent, add);
        }
        public override ZoneActor CreateClientActor(ZoneLayer parent, UnitInfo info, LockActorEvent add)
        {
            // The properties are replaced on a clone, so the info object passed in keeps its own
            // Properties reference.
            UnitInfo cInfo = info.Clone() as UnitInfo;
            cInfo.Properties = add.GameServerProp;
            return new ZoneActor(cInfo, add, parent);
        }
        public override string ToClientDisplayName(UnitInfo info, SyncUnitInfo syncInfo)
        {
            // The display name comes from the first source found: the synced name, then a player's
            // server-data name, then the base result.
            if (syncInfo != null)
                return syncInfo.Name;
            // For players, the cast throws if the properties are not ZaldaraUnitProperties.
            if (info.UType == UnitInfo.UnitType.Player)
                return ((ZaldaraUnitProperties)info.Properties).ServerData.BaseInfo.name;
            return base.ToClientDisplayName(info, syncInfo);
        }

        public override CommonAI.Zone.Helper.IQuestAdapter CreateQuestAdapter(CommonAI.Zone.Instance.InstanceZone zone)
        {
            return new ZaldaraQuestAdapter(zone);
        }

        public override EditorScene CreateEditorScene(TemplateManager templates, InstanceZoneListener listener, SceneData data)
        {
            return new ZaldaraEditorScene(templates, listener, data);
        }
        public override InstanceUnit CreateUnit(CommonAI.Zone.Instance.InstanceZone zone, AddUnit add)
        {
            // The info is cloned before the switch, so the created unit works on its own copy held
            // by the AddUnit, not the template passed in.
            add.info = add.info.Clone() as UnitInfo;
            // NPC and SitPointNPC share one class. Types not listed in this switch fall through to
            // base.CreateUnit.
            switch (add.info.UType)
            {
                case UnitInfo.UnitType.NPC:
                case UnitInfo.UnitType.SitPointNPC:
                    return new ZaldaraInstanceNPC(zone, add);
                case UnitInfo.UnitType.Player:
                    return new ZaldaraInstancePlayer(zone, add);
                case UnitInfo.UnitType.Pet:
                    return new ZaldaraInstancePet(zone, add);
                case UnitInfo.UnitType.Summon:
                    return new ZaldaraInstanceSummon(zone, add);
                case UnitInfo.UnitType.Building:
                    return new ZaldaraInstanceBuilding(zone, add);
                case UnitInfo.UnitType.Monster:
                    // Monsters are split by AI type. The cast throws if the properties are not
                    // ZaldaraUnitProperties, and an unlisted AI value gives the plain
                    // ZaldaraInstanceMonster.
                    switch (((ZaldaraUnitProperties)add.info.Properties).AI)
                    {
                        case ZaldaraUnitProperties.AIType.RouBo:
                            return new ZaldaraInstanceMonster_RouBo(zone, add);
                        case ZaldaraUnitProperties.AIType.FeiXing:
                            return new ZaldaraInstanceMonster_FeiXing(zone, add);
                        case ZaldaraUnitProperties.AIType.QunJu:
                            return new ZaldaraInstanceMonster_QunJu(zone, add);
                        case ZaldaraUnitProperties.AIType.TaoPao:
                            return new ZaldaraInstanceMonster_TaoPao(zone, add);

                        case ZaldaraUnitProperties.AIType.QunJuShouLing:
                            return new ZaldaraInstanceMonster_QunJuShouLing(zone, add);
                        case ZaldaraUnitProperties.AIType.JingYing_FengZheng:
                            return new ZaldaraInstanceMonster_JingYing_FengZheng(zone, add);
                        case ZaldaraUnitProperties.AIType.JingYing_JiNu:
                            return new ZaldaraInstanceMonster_JingYing_JiNu(zone, add);
                        case ZaldaraUnitProperties.AIType.TeShu_HuiXue:
                            return new ZaldaraInstanceMonster_TeShu_HuiXue(zone, add);
                        case ZaldaraUnitProperties.AIType.TeShu_FaKuang:
                            return new ZaldaraInstanceMonster_TeShu_FaKuang(zone, add);
                        case ZaldaraUnitProperties.AIType.TeShu_ChongFeng:
                            return new ZaldaraInstanceMonster_TeShu_ChongFeng(zone, add);
                        default:
                            return new ZaldaraInstanceMonster(zone, add);
                    }
                default:
                    break;
            }
            return base.CreateUnit(zone, add);
        }

        public override InstanceSpell CreateSpell(InstanceZone zone, AddSpell add)
        {
            // Every spell is a ZaldaraInstanceSpell, whatever its data.
            return new ZaldaraInstanceSpell(zone, add);
        }

        public override HateSystem CreateHateSystem(InstanceUnit owner)
        {
            // The owner's virtual unit must be an ZaldaraVirtual, or this cast throws. That holds
            // while CreateUnitVirtual hands out units from ZaldaraVirtualFactoryServer.
            return ((ZaldaraVirtual)owner.Virtual).GetHateSystem();
        }

        public override CommonAI.Zone.Formula.IVirtualUnit CreateUnitVirtual(InstanceUnit owner)
        {
            // Relies on ZaldaraVirtualFactory.Instance, which this class's constructor set to a
            // ZaldaraVirtualFactoryServer.
            return ZaldaraVirtualFactory.Instance.CreateVirtualUnit(owner);
        }

        /// <summary>
        /// Each properties hook from here down returns a new object on every call, so no two
        /// templates share one instance.
        /// </summary>
        public override IUnitProperties CreateUnitProperties()
        {
            return new ZaldaraUnitProperties();
        }

        public override IAttackProperties CreateAttackProperties()
        {
            return new ZaldaraAttackProperties();
        }

        public override IBuffProperties CreateBuffProperties()
        {
            return new ZaldaraBuffProperties();
        }

        public override IItemProperties CreateItemProperties()
        {
            return new ZaldaraItemProperties();
        }

        public override ISkillProperties CreateSkillProperties()
        {
            return new ZaldaraSkillProperties();
        }

        public override ISpellProperties CreateSpellProperties()
        {
            return new ZaldaraSpellProperties();
        }


        public override IUnitTriggerProperties CreateTriggerProperties()
        {
            return new ZaldaraUnitTriggerProperties();
        }

        public override ISceneProperties CreateSceneProperties()
        {
            return new ZaldaraSceneProperties();
        }

        public override ICommonConfig CreateCommonCFG()
        {
            return new ZaldaraConfig();
        }
    }
}
