/*
 * Keeps one reusable BuffInfo per buff type for a single pawn and runs its lifecycle, along with a
 * static cache of effect prefabs shared by all managers. ActiveBuff ends any active buff of the
 * same type, parses and activates the new one, then plays its particle and model effects and
 * records their ids; DeActiveBuff stops those effects and reverses the buff. OnUpdate ticks every
 * stored buff, and the Can* queries and Get*Buff lookups read the same table. InitBuffManager must
 * run before use, and ClearAll drops the table.
 */
using System.Collections.Generic;
using UnityEngine;

    public class BuffManager
    {
        // 全局buff数据记录, 每个buff只记录一次 buffName:EffectData
        static Dictionary<string,EffectData>   m_dictBuffData = new Dictionary<string,EffectData>();

        /// <summary>
        /// Owner of every buff started here; it is passed to BuffInfo.Active and used as the anchor
        /// for effects.
        /// </summary>
        private  PawnData                      m_actor;          // 拥有该BUFF管理器的人
        /// <summary>
        /// Scratch field for the entry ActiveBuff is working on; it keeps pointing at the last one.
        /// </summary>
        private  BuffInfo                      m_BuffInfo;       // 临时的一个数据
        /// <summary>
        /// Scratch field that the Get*Buff lookups fill and return.
        /// </summary>
        private  BuffInfo                      m_tempBuff = null;
        /// <summary>
        /// One entry per BuffType. A new buff of a type reuses that entry, so two buffs of one type
        /// never run together; entries stay after deactivation and are removed only by ClearAll.
        /// </summary>
        private  Dictionary<ixtador.Enums.BuffType, BuffInfo> m_AcitveBuffs; // 激活的BUFF列表

        /// <summary>
        /// Must run before ActiveBuff and the Can* queries, which use the table without a null
        /// check; ClearAll sets the table back to null.
        /// </summary>
        public void InitBuffManager( PawnData pawn )
        {
            m_actor = pawn;
            m_AcitveBuffs = new Dictionary<ixtador.Enums.BuffType, BuffInfo>();
        }

        /// <summary>
        /// Returns the EffectData on the named prefab in the Pre_Effect bundle, caching each
        /// successful load by name for every manager.
        /// </summary>
        public static EffectData GetBuffData( string strName )
        {
            EffectData data = null;

            if( string.IsNullOrEmpty( strName ) || strName == "0" )//说明技能没有buff
            {
                return null;
            }

            // Loads that fail or lack EffectData are not cached, so each later call with that name
            // tries the load again.
            if( !m_dictBuffData.TryGetValue( strName, out data ) )
            {
                GameObject obj = BundleManager.Instance.LoadResource<GameObject>( "Pre_Effect", strName, false );
                if(obj)
                {
                    data = obj.GetComponent<EffectData>();
                    if(data)
                    {
                        m_dictBuffData.Add(strName, data);
                    }
                }
            }
            return data;
       }

        public void ActiveBuff(ixtador.PawnSkillConfig skillData, PawnData attacker )
        {
            // Reuses the stored instance for this buff type, creating and storing one on first
            // use.
            m_AcitveBuffs.TryGetValue( skillData.BuffType, out m_BuffInfo );
            if( m_BuffInfo == null )
            {
                m_BuffInfo = new BuffInfo();
                m_AcitveBuffs[skillData.BuffType] = m_BuffInfo;
            }
            // A buff of the same type that is already active is ended first, which removes its
            // effects and reverses its deltas, so the new buff replaces it instead of stacking.
            if( m_BuffInfo.m_bActived )
            {
                DeActiveBuff( m_BuffInfo );
            }
            // Parse must come before Active, which reads the skill set here.
            m_BuffInfo.Parse( skillData );
            m_BuffInfo.Active( m_actor,attacker );

            // 播放特效
            if( m_BuffInfo.m_data != null )
            {
                foreach( tagParticleEffectData parEffectData in m_BuffInfo.m_data.m_parEffectData )
                {
                    int idParticle = EffectManager.Instance.PlayParticle( parEffectData, m_actor.OwnerPawn, m_actor.OwnerPawn, Vector3.zero, Quaternion.identity, false, false );
                    // -1 means no effect was started, so no id is kept.
                    if( idParticle != -1 )
                    {
                        m_BuffInfo.m_effectParticle.Add( idParticle );
                    }
                }
                foreach( tagModelEffectData modelEffectData in m_BuffInfo.m_data.m_modelEffectData )
                {
                    int idModel = EffectManager.Instance.PlayModel( modelEffectData, m_actor.OwnerPawn, Vector3.zero, Quaternion.identity, false,false );
                    if( idModel != -1 )
                    {
                        m_BuffInfo.m_effectModel.Add( idModel );
                    }
                }
            }
        }

        /// <summary>
        /// Null or inactive buffs are ignored, so a second call for the same buff does nothing.
        /// </summary>
        public void DeActiveBuff( BuffInfo Buff )
        {
            if( Buff == null || Buff.m_bActived == false )
            {
                return;
            }

            RemoveBuffEffect( Buff );
            Buff.DeActive();
        }

        /// <summary>
        /// Stops each recorded particle and model effect through EffectManager.
        /// </summary>
        public void RemoveBuffEffect( BuffInfo Buff )
        {
            foreach( int idParListe in Buff.m_effectParticle )
            {
                EffectManager.Instance.RemoveParticleEffect( idParListe );
            }

            foreach( int idModelListe in Buff.m_effectModel )
            {
                EffectManager.Instance.RemoveModelEffect( idModelListe );
            }
        }

        /// <summary>
        /// Ends every active buff but keeps the entries for reuse.
        /// </summary>
        public void CleanAll()
        {
            if(m_AcitveBuffs == null || m_AcitveBuffs.Count == 0)
                return;
            
            foreach( BuffInfo buff in m_AcitveBuffs.Values )
            {
                DeActiveBuff( buff );
            }

        }

        /// <summary>
        /// Ends all buffs, then discards the table; InitBuffManager is needed before the manager is
        /// used again.
        /// </summary>
        public void ClearAll()
        {
            if(m_AcitveBuffs == null)
                return;
            
            CleanAll();
            m_AcitveBuffs.Clear();
            m_AcitveBuffs = null;
        }

        /// <summary>
        /// Returns false while any active buff is Coma, Sleep, Fear, Paralysis, Fixed or Silence;
        /// CanSkill and CanMove test the same six types.
        /// </summary>
        public bool CanAttack()
        {
            foreach( BuffInfo buff in m_AcitveBuffs.Values )
            {
                if( buff != null && buff.m_bActived )
                {
                    if( buff.BuffID == ixtador.Enums.BuffType.Coma ||
                        buff.BuffID == ixtador.Enums.BuffType.Sleep ||
                        buff.BuffID == ixtador.Enums.BuffType.Fear || 
                        buff.BuffID == ixtador.Enums.BuffType.Paralysis ||
                        buff.BuffID == ixtador.Enums.BuffType.Fixed ||
                        buff.BuffID == ixtador.Enums.BuffType.Silence )
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public bool CanSkill()
        {
            foreach( BuffInfo buff in m_AcitveBuffs.Values )
            {
                if( buff != null && buff.m_bActived )
                {
                    if( buff.BuffID == ixtador.Enums.BuffType.Coma ||
                        buff.BuffID == ixtador.Enums.BuffType.Sleep ||
                        buff.BuffID == ixtador.Enums.BuffType.Fear ||
                        buff.BuffID == ixtador.Enums.BuffType.Paralysis ||
                        buff.BuffID == ixtador.Enums.BuffType.Fixed ||
                        buff.BuffID == ixtador.Enums.BuffType.Silence )
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// No buff type blocks this.
        /// </summary>
        public bool CanSwap()
        {
            return true;
        }

        public bool CanMove()
        {
            foreach( BuffInfo buff in m_AcitveBuffs.Values )
            {
                if( buff != null && buff.m_bActived )
                {
                    if( buff.BuffID == ixtador.Enums.BuffType.Coma ||
                        buff.BuffID == ixtador.Enums.BuffType.Sleep ||
                        buff.BuffID == ixtador.Enums.BuffType.Fear ||
                        buff.BuffID == ixtador.Enums.BuffType.Paralysis ||
                        buff.BuffID == ixtador.Enums.BuffType.Fixed ||
                        buff.BuffID == ixtador.Enums.BuffType.Silence )
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Uses a different set from the other checks: Injuries returns false here, while Fear and
        /// Fixed do not count.
        /// </summary>
        public bool CanUpgradeMp()
        {
            foreach( BuffInfo buff in m_AcitveBuffs.Values )
            {
                if( buff != null && buff.m_bActived )
                {
                    if( buff.BuffID == ixtador.Enums.BuffType.Coma ||
                        buff.BuffID == ixtador.Enums.BuffType.Sleep ||
                        buff.BuffID == ixtador.Enums.BuffType.Paralysis ||
                        buff.BuffID == ixtador.Enums.BuffType.Silence ||
                        buff.BuffID == ixtador.Enums.BuffType.Injuries )
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Ticks every stored entry, and inactive ones return at once in TickBuff. TickBuff may end
        /// a buff through DeActiveBuff, which changes only that buff's fields and not this table,
        /// so the loop can go on.
        /// </summary>
        public void OnUpdate( float fTime )
        {
            if( m_AcitveBuffs == null || m_AcitveBuffs.Count == 0 )
            {
                return;
            }

            foreach( BuffInfo buffInfo in m_AcitveBuffs.Values )
            {
                buffInfo.TickBuff( fTime );
                // Stops early once the owner is dead, so the remaining buffs skip this tick.
                if( m_actor.Dead )
                {
                    break;
                }
            }
        }
        /// <summary>
        /// Same as the other ActiveBuff, but the source is a combo attacker, so the buff runs at
        /// level 1.
        /// </summary>
        internal void ActiveBuff(ixtador.PawnSkillConfig skillData, PawnDataZuHeJi attacker)
        {
            m_AcitveBuffs.TryGetValue(skillData.BuffType, out m_BuffInfo);
            if (m_BuffInfo == null)
            {
                m_BuffInfo = new BuffInfo();
                m_AcitveBuffs[skillData.BuffType] = m_BuffInfo;
            }
            if (m_BuffInfo.m_bActived)
            {
                DeActiveBuff(m_BuffInfo);
            }
            m_BuffInfo.Parse(skillData);
            m_BuffInfo.Active(m_actor, attacker);

            // 播放特效
            if (m_BuffInfo.m_data != null)
            {
                foreach (tagParticleEffectData parEffectData in m_BuffInfo.m_data.m_parEffectData)
                {
                    int idParticle = EffectManager.Instance.PlayParticle(parEffectData, m_actor.OwnerPawn, m_actor.OwnerPawn, Vector3.zero, Quaternion.identity, false, false);
                    if (idParticle != -1)
                    {
                        m_BuffInfo.m_effectParticle.Add(idParticle);
                    }
                }
                foreach (tagModelEffectData modelEffectData in m_BuffInfo.m_data.m_modelEffectData)
                {
                    int idModel = EffectManager.Instance.PlayModel(modelEffectData, m_actor.OwnerPawn, Vector3.zero, Quaternion.identity, false, false);
                    if (idModel != -1)
                    {
                        m_BuffInfo.m_effectModel.Add(idModel);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the stored entry for the type even when it is inactive, so callers must check
        /// m_bActived; the other two lookups below behave the same way.
        /// </summary>
        public BuffInfo GetPImmuneBuff()
        {
            m_tempBuff = null;
            if (m_AcitveBuffs != null)
            {
                m_AcitveBuffs.TryGetValue(ixtador.Enums.BuffType.PImmune, out m_tempBuff);
            }
            return m_tempBuff;
        }
        public BuffInfo GetMImmuneBuff()
        {
            m_tempBuff = null;
            if (m_AcitveBuffs != null)
            {
                m_AcitveBuffs.TryGetValue(ixtador.Enums.BuffType.MImmune, out m_tempBuff);
            }
            return m_tempBuff;
        }
        /// <summary>
        /// CheckOffsetDamage on the returned buff checks activity itself.
        /// </summary>
        public BuffInfo GetOffsetDamBuff()
        {
            m_tempBuff = null;
            if (m_AcitveBuffs != null)
            {
                m_AcitveBuffs.TryGetValue(ixtador.Enums.BuffType.OffsetDam, out m_tempBuff);
            }
            return m_tempBuff;
        }

        /// <summary>
        /// Empties the shared prefab cache for all managers and asks Unity to unload assets that
        /// are no longer referenced.
        /// </summary>
        internal static void ClearAllBuffRes()
        {
            m_dictBuffData.Clear();
            Resources.UnloadUnusedAssets();
        }
    }
