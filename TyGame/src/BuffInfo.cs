/*
 * Tracks one status effect on a pawn, from a skill's buff settings to the changes it makes to the
 * owner's stats, HP or MP, and back again. Parse copies the skill and its timing. One of the two
 * Active overloads then binds the owner and the source, fires the Buff_Active event, applies any
 * immediate change, forces a hit reaction for the control types and loads the damage pool.
 * TickBuff counts down the duration, reapplies the change at each interval and asks the owner's
 * BuffManager to end the buff when time runs out; DeActive then subtracts the recorded deltas. The
 * static name helpers turn a buff or effect type into display text through NameManager.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BuffInfo
{
    // 特效
    public List<int> m_effectModel = new List<int>();		// 用于存储带模型的特效
    /// <summary>
    /// This list and m_effectModel above hold the ids EffectManager returned when BuffManager
    /// played the buff's effects; RemoveBuffEffect passes them back to stop those effects.
    /// </summary>
    public List<int> m_effectParticle = new List<int>();	// 用于存储粒子特效
    /// <summary>
    /// Set by Parse from GetBuffName; for SelfChange it holds two attribute names on separate
    /// lines.
    /// </summary>
    public string m_name = string.Empty;      // 名字（名称也分技能影响和效果影响两种）
    public string m_buffEffect = string.Empty; // buff特效  
    /// <summary>
    /// Null when the skill's BuffEffect is empty, "0" or fails to load, and then BuffManager plays
    /// no visual effects for the buff.
    /// </summary>
    public EffectData m_data;                  // 特效的数据
    // 属性
    public PawnData m_Owner   = null;                    // 拥有该BUFF的人
    /// <summary>
    /// Level used in every amount formula as base + (level - 1) * add; the PawnData overload of
    /// Active looks it up for the attacker, while the combo overload sets it to 1.
    /// </summary>
    private int SkillLevel = 1;
    /// <summary>
    /// True from Active until DeActive; while it is false, BuffManager skips deactivation and the
    /// Can* checks ignore the buff.
    /// </summary>
    public bool m_bActived = false;
    /// <summary>
    /// Picks the combo source: the HP percentage base and the damage source in ChangedAttribValue
    /// follow this flag.
    /// </summary>
    public bool bByZuHeJi = false;
    // data
    private PawnData   m_Attacker   = null;    // BUFF来源
    /// <summary>
    /// Source for buffs from a combo skill; DoBuffChange runs if either this field or m_Attacker is
    /// set.
    /// </summary>
    private PawnDataZuHeJi m_AttackerZuHeJi = null;    // BUFF来源
    /// <summary>
    /// Time gathered toward the next interval change; TickBuff subtracts IntervalTime each time it
    /// fires and carries the remainder over.
    /// </summary>
    private float      m_InvTimer = 0;           // Buff周期
    /// <summary>
    /// DeltaValue1 and DeltaValue2 hold the last change returned for BuffEffect1 and BuffEffect2 so
    /// DeActive can subtract them. Both are zeroed on each activation and deactivation.
    /// </summary>
    private float      DeltaValue1 = 0;          // BUFF方式1.2改变的值
    private float      DeltaValue2 = 0;          //
    // skill相关
    private ixtador.PawnSkillConfig    Skill = null;             // 技能信息
    /// <summary>
    /// Starts at BuffTime and drops by each tick's time; TickBuff ends the buff on the first tick
    /// that finds it below zero.
    /// </summary>
    private float                 m_timer = 0;              /// 剩余时间
    //抵消技能，剩余伤害
    private float                 m_fOffDamNum = 0;

    // Buff处理
    public void Parse( ixtador.PawnSkillConfig skill )
    {
        Skill        = skill;
        // Resets the remaining time to the full BuffTime, so parsing again into a reused instance
        // restarts its duration.
        m_timer      = Skill.BuffTime;
        m_name       = GetBuffName( Skill );
        m_buffEffect = Skill.BuffEffect;
        // Shared cached EffectData or null; see BuffManager.GetBuffData.
        m_data       = BuffManager.GetBuffData( m_buffEffect );
    }

    /// <summary>
    /// Maps the buff type to a localized label; SelfChange joins the names of its two attribute
    /// effects with a newline, and any type not listed gives an empty string.
    /// </summary>
    public static string GetBuffName( ixtador.PawnSkillConfig skill )
    {
        switch( skill.BuffType )
        {
            case ixtador.Enums.BuffType.Excited:   return NameManager.FindNameById(10000013);// 暴击
            case ixtador.Enums.BuffType.Encourage:   return NameManager.FindNameById(10000014);//闪避
            case ixtador.Enums.BuffType.Injuries:  return NameManager.FindNameById(10000015);//引燃
            case ixtador.Enums.BuffType.Freeze:    return NameManager.FindNameById(10000021);//冰冻
            case ixtador.Enums.BuffType.Poisoning:  return NameManager.FindNameById(10000022);//中毒
            case ixtador.Enums.BuffType.Coma:    return NameManager.FindNameById(10000016);//昏迷
            case ixtador.Enums.BuffType.Sleep: return NameManager.FindNameById(10000017);//迷晕
            case ixtador.Enums.BuffType.Fear: return NameManager.FindNameById(10000018);//疯狂
            case ixtador.Enums.BuffType.Paralysis:   return NameManager.FindNameById(10000019);//击退
            case ixtador.Enums.BuffType.Fixed:    return NameManager.FindNameById(10000020);//牵引
            case ixtador.Enums.BuffType.Silence: return NameManager.FindNameById(10000023);//吸引
            // An effect type with no name gives an empty part, so one of the two lines may be
            // blank.
            case ixtador.Enums.BuffType.SelfChange:  return GetAttribName( skill.BuffEffect1 ) + "\n" + GetAttribName( skill.BuffEffect2 );
            case ixtador.Enums.BuffType.PImmune:   return NameManager.FindNameById(38003);//物免
            case ixtador.Enums.BuffType.MImmune:   return NameManager.FindNameById(38004);//术免
            case ixtador.Enums.BuffType.OffsetDam:   return NameManager.FindNameById(38009);//抵消
        }

        return string.Empty;
    }
    /// <summary>
    /// Returns the display name for a stat effect type, or an empty string for types not listed,
    /// such as ET_CritProp.
    /// </summary>
    public static string GetAttribName( ixtador.Enums.EffectType Type )
    {
        switch( Type )
        {
            case ixtador.Enums.EffectType.ET_Str:     return NameManager.FindNameById(10000024);
            case ixtador.Enums.EffectType.ET_Dex:     return NameManager.FindNameById(10000025);
            case ixtador.Enums.EffectType.ET_Int:     return NameManager.FindNameById(10000026);

            case ixtador.Enums.EffectType.ET_HP:      return NameManager.FindNameById(10000027);
            case ixtador.Enums.EffectType.ET_PAtt:    return NameManager.FindNameById(10000028);
            case ixtador.Enums.EffectType.ET_PDef:    return NameManager.FindNameById(10000029);
            case ixtador.Enums.EffectType.ET_HPResume: return NameManager.FindNameById(10000031);
            case ixtador.Enums.EffectType.ET_MDef:    return NameManager.FindNameById(10000247);
            case ixtador.Enums.EffectType.ET_MFact: return NameManager.FindNameById(10000030);
            case ixtador.Enums.EffectType.ET_MPResume: return NameManager.FindNameById(10000032);

            case ixtador.Enums.EffectType.ET_CritNum: return NameManager.FindNameById(10000033);
            case ixtador.Enums.EffectType.ET_MoveSpeed: return NameManager.FindNameById(10000034);//移速
            case ixtador.Enums.EffectType.ET_SkillNum:  return NameManager.FindNameById(10000035);
            // Some types named here, such as this one, have no case in ChangedAttribValue and
            // change nothing there.
            case ixtador.Enums.EffectType.EffectTypeMealH: return NameManager.FindNameById(100000480);//治疗降低
            case ixtador.Enums.EffectType.EffectTypeMealA: return NameManager.FindNameById(100000479);//治疗加成
            case ixtador.Enums.EffectType.EffectTypePStole: return NameManager.FindNameById(100000482);//物吸
            case ixtador.Enums.EffectType.ET_HPStolen: return NameManager.FindNameById(10000363);
            case ixtador.Enums.EffectType.EffectTypeMPStole: return NameManager.FindNameById(100000478);//术吸
            case ixtador.Enums.EffectType.ET_PDamReduce: return NameManager.FindNameById(100000483);//防御
            case ixtador.Enums.EffectType.ET_MP: return NameManager.FindNameById(10000036);//法力
            case ixtador.Enums.EffectType.ET_HitNum: return NameManager.FindNameById(10000361);//命中
            case ixtador.Enums.EffectType.ET_MissNum: return NameManager.FindNameById(10000362);//闪避
        }

        return string.Empty;
    }

    // 针对部分double1和double2的数值开启或关闭
    private void CheckBufEffect()
    {
        // Runs the first application at activation; when both effect slots hold the enum value 0
        // there is nothing to change.
        if( Skill.BuffEffect1 == 0 && Skill.BuffEffect2 == 0 )
        {
            return;
        }

        // 持续性伤害处理
        if( Skill.OnceDamage + Skill.OnceDamageAdd > 0 )
        {
            // A one-time change is applied only here, at activation, and only DeActive undoes it.
            DoBuffChange( true );
        }

        // 帧性伤害处理
        if( Skill.IntervalDamage + Skill.IntervalDamageAdd > 0 )
        {
            // Resetting the interval timer makes the next periodic application wait at least one
            // IntervalTime after this immediate one. If both sums are positive, this pass runs
            // second and its results replace the deltas recorded by the one-time pass.
            m_InvTimer = 0;
            DoBuffChange( false );
        }
    }

    /// <summary>
    /// Binds owner and attacker and applies the buff. The fields must be set before CheckBufEffect,
    /// because DoBuffChange returns early without an owner and a source; the deltas are zeroed so
    /// the Str, Dex and Int refresh starts from no prior change.
    /// </summary>
    public void Active( PawnData Owner,PawnData attacker )
    {
        // The value looked up for the attacker and this skill ID serves as the level; with
        // OnceDamage 50, OnceDamageAdd 10 and level 3, a one-time amount is 50 + 2 * 10 = 70.
        SkillLevel = SkillManager.GetPawnSkillDataBySkillID(attacker, Skill.ID);
        DeltaValue1 = 0;
        DeltaValue2 = 0;
        m_bActived  = true;
        bByZuHeJi = false;
        m_Owner = Owner;
        m_Attacker = attacker;
       // Listeners get this buff and its damage type before any stat has changed.
       EventManager.Notify(SCEvent.Buff_Active, this, Skill.DamType);
        CheckBufEffect();
        CheckBuffBeAttack();
        CheckOffsetDamageBuff();
    }

    //检测抵消buff初始值
    private void CheckOffsetDamageBuff()
    {
        // Only OffsetDam buffs get a pool: the level-scaled one-time amount, for example 100 for
        // OnceDamage 100 at level 1. CheckOffsetDamage then draws this pool down.
        if (Skill.BuffType == ixtador.Enums.BuffType.OffsetDam)
        {
            m_fOffDamNum = Skill.OnceDamage + (SkillLevel - 1) * Skill.OnceDamageAdd;
        }
    }

    private void CheckBuffBeAttack()
    {
        // Control types force a zero hit reaction on the owner as the buff lands.
        if( m_Owner != null && WillBeAttack() )
        {
            m_Owner.DoHitBeAttack( 0, 0 );
        }
    }

    private bool WillBeAttack()
    {
        // These six types are the same ones that make BuffManager's CanAttack, CanSkill and
        // CanMove return false.
        if( Skill.BuffType == ixtador.Enums.BuffType.Coma ||
            Skill.BuffType == ixtador.Enums.BuffType.Sleep ||
            Skill.BuffType == ixtador.Enums.BuffType.Fear ||
            Skill.BuffType == ixtador.Enums.BuffType.Paralysis ||
            Skill.BuffType == ixtador.Enums.BuffType.Fixed ||
            Skill.BuffType == ixtador.Enums.BuffType.Silence )
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Reverses both effect slots from the recorded deltas, then clears state. m_Owner must still
    /// be set while the reversal runs, so it is nulled last; after that, TickBuff does nothing
    /// until the next Active.
    /// </summary>
    public void DeActive()
    {
        DeChangeAttribValue( true );
        DeChangeAttribValue( false );
        DeltaValue1 = 0;
        DeltaValue2 = 0;
        m_bActived  = false;
        m_Owner     = null;
    }

    private void DeChangeAttribValue( bool bEffect1 )
    {
        ixtador.Enums.EffectType EffectType = bEffect1 ? Skill.BuffEffect1 : Skill.BuffEffect2;
        float               ChangeValue = bEffect1 ? DeltaValue1 : DeltaValue2;

        // Subtracts the recorded delta from the real attribute. A Str delta of -20 adds 20 back
        // and passes +20 to RefreshPawnAttrib for the derived stats. HP, ET_SkillNum, ET_MP and
        // unlisted types are left unchanged.
        switch( EffectType )
        {
            case ixtador.Enums.EffectType.ET_Str:
                {
                    m_Owner.RealPawnAttrib.Str -= (int)ChangeValue;
                    GameFormula.RefreshPawnAttrib( m_Owner.RealPawnAttrib, m_Owner.WuJiang.InfoConfig.MainType, -(int)ChangeValue, 0, 0, true );
                }break;
            case ixtador.Enums.EffectType.ET_Dex:
                {
                    m_Owner.RealPawnAttrib.Dex -= (int)ChangeValue;
                    GameFormula.RefreshPawnAttrib( m_Owner.RealPawnAttrib, m_Owner.WuJiang.InfoConfig.MainType, 0, -(int)ChangeValue, 0, true );
                }break;
            case ixtador.Enums.EffectType.ET_Int:
                {
                    m_Owner.RealPawnAttrib.Int -= (int)ChangeValue;
                    GameFormula.RefreshPawnAttrib( m_Owner.RealPawnAttrib, m_Owner.WuJiang.InfoConfig.MainType, 0, 0, -(int)ChangeValue, true );
                }break;
            case ixtador.Enums.EffectType.ET_HP:
                break; // HP不支持减少
            case ixtador.Enums.EffectType.ET_PAtt:
                m_Owner.RealPawnAttrib.PAtt -= (int)ChangeValue; break;
            case ixtador.Enums.EffectType.ET_PDef:
                m_Owner.RealPawnAttrib.PDef -= (int)ChangeValue; break;
            case ixtador.Enums.EffectType.ET_MDef:
                m_Owner.RealPawnAttrib.MDef -= (int)ChangeValue; break;
            case ixtador.Enums.EffectType.ET_MFact:
                m_Owner.RealPawnAttrib.MFactor -= (int)ChangeValue; break;
            case ixtador.Enums.EffectType.ET_HPResume:
                m_Owner.RealPawnAttrib.HPReSpeed -= (int)ChangeValue; break;
            case ixtador.Enums.EffectType.ET_MPResume:
                m_Owner.RealPawnAttrib.MPReSpeed -= (int)ChangeValue; break;

            // Crit and move-speed values are float fields, so they are subtracted without
            // truncation.
            case ixtador.Enums.EffectType.ET_CritProp:
                m_Owner.RealPawnAttrib.CritProp  -= ChangeValue; break;
            case ixtador.Enums.EffectType.ET_CritNum:
                m_Owner.RealPawnAttrib.CritNum  -= ChangeValue; break;
            case ixtador.Enums.EffectType.ET_MoveSpeed:
                m_Owner.RealPawnAttrib.MoveSpeed -= ChangeValue; break;
            case ixtador.Enums.EffectType.ET_SkillNum:
            case ixtador.Enums.EffectType.ET_MP:
                break;
            case ixtador.Enums.EffectType.ET_HitNum:
                m_Owner.RealPawnAttrib.HitNum -= (int)ChangeValue; break;
            case ixtador.Enums.EffectType.ET_MissNum:
                m_Owner.RealPawnAttrib.MissNum -= (int)ChangeValue; break;
            case ixtador.Enums.EffectType.ET_HPStolen:
                m_Owner.RealPawnAttrib.HPStolen -= (int)ChangeValue; break;
        }
    }

    private void DoBuffChange( bool bOnce )
    {
        // Does nothing without an owner or any source, and also when the damage type is DT_None;
        // otherwise slot 1 is applied before slot 2.
        if ( m_Owner == null || ( m_Attacker == null && m_AttackerZuHeJi == null ) )
        {
            return;
        }

        if( Skill.DamType != ixtador.Enums.DamageType.DT_None )
        {
            DoBuffAttribChange( bOnce, true );
            DoBuffAttribChange( bOnce, false );
        }
    }

    /// <summary>
    /// Returns the change to record in the delta. The TempValue argument is overwritten before use
    /// in every case. Stat cases write base plus change into the real attribute, so repeated calls
    /// overwrite rather than add up; the derived stats of Str, Dex and Int get only the difference
    /// from LastValue, the change recorded before.
    /// </summary>
    private float ChangedAttribValue( bool bOnce, ixtador.Enums.EffectType Type, float TempValue, float LastValue )
    {
        // Level-scaled base amount; for example, IntervalDamage 5 and IntervalDamageAdd 2 at level
        // 4 give 5 + 3 * 2 = 11.
        float Value = bOnce ? (float)(Skill.OnceDamage + (SkillLevel - 1) * Skill.OnceDamageAdd) : (float)(Skill.IntervalDamage + (SkillLevel - 1) * Skill.IntervalDamageAdd);
        // Holds the HP or MP before the change, for the cases that return a measured difference.
        float TempValue1 = 0;

        switch( Type )
        {
            case ixtador.Enums.EffectType.ET_Str:
            {
                TempValue = m_Owner.BaseAttrib.Str;
                // Worked for Str: base 200 with amount 10 as BDT_Perc gives 20. Unless the damage
                // type is DT_Heal this is negated to -20, so real Str becomes 180.
                // RefreshPawnAttrib then gets -20 minus the last delta, which is -20 on the first
                // pass and 0 on a repeat.
                Value = Skill.BuffDamType == ixtador.Enums.BuffDamType.BDT_Perc ? TempValue * Value / 100.0f : Value;
                Value *= Skill.DamType == ixtador.Enums.DamageType.DT_Heal ? 1 : -1;
                TempValue += Value;
                m_Owner.RealPawnAttrib.Str = (int)TempValue;
                // Passing only the difference keeps derived stats from stacking across interval
                // passes that rewrite Str.
                GameFormula.RefreshPawnAttrib( m_Owner.RealPawnAttrib, m_Owner.WuJiang.InfoConfig.MainType, (int)Value - (int)LastValue, 0, 0, true );
            } break;
            case ixtador.Enums.EffectType.ET_Dex:
            {
                TempValue = m_Owner.BaseAttrib.Dex;
                Value = Skill.BuffDamType == ixtador.Enums.BuffDamType.BDT_Perc ? TempValue * Value / 100.0f : Value;
                Value *= Skill.DamType == ixtador.Enums.DamageType.DT_Heal ? 1 : -1;
                TempValue += Value;
                m_Owner.RealPawnAttrib.Dex = (int)TempValue;
                GameFormula.RefreshPawnAttrib( m_Owner.RealPawnAttrib, m_Owner.WuJiang.InfoConfig.MainType, 0, (int)Value - (int)LastValue, 0, true );
            } break;
            case ixtador.Enums.EffectType.ET_Int:
            {
                TempValue = m_Owner.BaseAttrib.Int;
                Value = Skill.BuffDamType == ixtador.Enums.BuffDamType.BDT_Perc ? TempValue * Value / 100.0f : Value;
                Value *= Skill.DamType == ixtador.Enums.DamageType.DT_Heal ? 1 : -1;
                TempValue += Value;
                m_Owner.RealPawnAttrib.Int = (int)TempValue;
                GameFormula.RefreshPawnAttrib( m_Owner.RealPawnAttrib, m_Owner.WuJiang.InfoConfig.MainType, 0, 0, (int)Value - (int)LastValue, true );
            } break;
            case ixtador.Enums.EffectType.ET_HP:
            {
                // For combo sources the percentage base is the combo attacker's base HP instead of
                // the owner's max HP.
                if (bByZuHeJi)
                {
                    TempValue = m_AttackerZuHeJi.GetZuHeJiBaseHP();
                }
                else 
                {
                    TempValue = (float)(m_Owner.RealPawnAttrib.MaxHP);
                }
                // HP is changed through DoRealBuffDamage instead of being written directly.
                TempValue1 = m_Owner.CurHP;
                Value = Skill.BuffDamType == ixtador.Enums.BuffDamType.BDT_Perc ? TempValue * Value / 100.0f : Value;
                Value *= Skill.DamType == ixtador.Enums.DamageType.DT_Heal ? 1 : -1;
                if (bByZuHeJi)
                {
                    m_Owner.DoRealBuffDamage((int)Value, m_AttackerZuHeJi);
                }
                else 
                {
                    m_Owner.DoRealBuffDamage((int)Value, m_Attacker);
                }
                // Returns the measured change in CurHP, not Value; DeActive does not undo HP.
                return m_Owner.CurHP - TempValue1;
            }
            case ixtador.Enums.EffectType.ET_PAtt:
            {
                TempValue = m_Owner.BaseAttrib.PAtt;
                Value = Skill.BuffDamType == ixtador.Enums.BuffDamType.BDT_Perc ? TempValue * Value / 100.0f : Value;
                Value *= Skill.DamType == ixtador.Enums.DamageType.DT_Heal ? 1 : -1;
                TempValue += Value;
                // The int cast truncates toward zero: base 10 with a change of -2.5 stores 7,
                // while the returned Value stays -2.5.
                m_Owner.RealPawnAttrib.PAtt = (int)TempValue;
            } break;
            case ixtador.Enums.EffectType.ET_PDef:
            {
                TempValue = m_Owner.BaseAttrib.PDef;
                Value = Skill.BuffDamType == ixtador.Enums.BuffDamType.BDT_Perc ? TempValue * Value / 100.0f : Value;
                Value *= Skill.DamType == ixtador.Enums.DamageType.DT_Heal ? 1 : -1;
                TempValue += Value;
                m_Owner.RealPawnAttrib.PDef = (int)TempValue;
            } break;
            case ixtador.Enums.EffectType.ET_MDef:
            {
                TempValue = m_Owner.BaseAttrib.MDef;
                Value = Skill.BuffDamType == ixtador.Enums.BuffDamType.BDT_Perc ? TempValue * Value / 100.0f : Value;
                Value *= Skill.DamType == ixtador.Enums.DamageType.DT_Heal ? 1 : -1;
                TempValue += Value;
                m_Owner.RealPawnAttrib.MDef = (int)TempValue;
            } break;
            case ixtador.Enums.EffectType.ET_MFact:
            {
                TempValue = m_Owner.BaseAttrib.MFactor;
                Value = Skill.BuffDamType == ixtador.Enums.BuffDamType.BDT_Perc ? TempValue * Value / 100.0f : Value;
                Value *= Skill.DamType == ixtador.Enums.DamageType.DT_Heal ? 1 : -1;
                TempValue += Value;
                m_Owner.RealPawnAttrib.MFactor = (int)TempValue;
            } break;
            case ixtador.Enums.EffectType.ET_HPResume:
            {
                TempValue = m_Owner.BaseAttrib.HPReSpeed;
                Value = Skill.BuffDamType == ixtador.Enums.BuffDamType.BDT_Perc ? TempValue * Value / 100.0f : Value;
                Value *= Skill.DamType == ixtador.Enums.DamageType.DT_Heal ? 1 : -1;
                TempValue += Value;
                m_Owner.RealPawnAttrib.HPReSpeed = (int)TempValue;
            } break;
            case ixtador.Enums.EffectType.ET_MPResume:
            {
                TempValue = m_Owner.BaseAttrib.MPReSpeed;
                Value = Skill.BuffDamType == ixtador.Enums.BuffDamType.BDT_Perc ? TempValue * Value / 100.0f : Value;
                Value *= Skill.DamType == ixtador.Enums.DamageType.DT_Heal ? 1 : -1;
                TempValue += Value;
                m_Owner.RealPawnAttrib.MPReSpeed = (int)TempValue;
            } break;
            case ixtador.Enums.EffectType.ET_CritProp:
            {
                TempValue = m_Owner.BaseAttrib.CritProp;
                Value = Skill.BuffDamType == ixtador.Enums.BuffDamType.BDT_Perc ? TempValue * Value / 100.0f : Value;
                Value *= Skill.DamType == ixtador.Enums.DamageType.DT_Heal ? 1 : -1;
                TempValue += Value;
                m_Owner.RealPawnAttrib.CritProp = TempValue;
            } break;
            case ixtador.Enums.EffectType.ET_CritNum:
            {
                TempValue = m_Owner.BaseAttrib.CritNum;
                Value = Skill.BuffDamType == ixtador.Enums.BuffDamType.BDT_Perc ? TempValue * Value / 100.0f : Value;
                Value *= Skill.DamType == ixtador.Enums.DamageType.DT_Heal ? 1 : -1;
                TempValue += Value;
                m_Owner.RealPawnAttrib.CritNum = TempValue;
            } break;
            case ixtador.Enums.EffectType.ET_MoveSpeed:
            {
                TempValue = m_Owner.BaseAttrib.MoveSpeed;
                Value = Skill.BuffDamType == ixtador.Enums.BuffDamType.BDT_Perc ? TempValue * Value / 100.0f : Value;
                Value *= Skill.DamType == ixtador.Enums.DamageType.DT_Heal ? 1 : -1;
                TempValue += Value;
                m_Owner.RealPawnAttrib.MoveSpeed = TempValue;
            } break;
            case ixtador.Enums.EffectType.ET_SkillNum:  // 忽视物防 
            {
                // Nothing is changed, but Value is still returned and recorded in the delta, which
                // DeActive ignores for this type.
                TempValue = 0;
            } break;
            case ixtador.Enums.EffectType.ET_MP:  // 法力
                {
                    TempValue = m_Owner.GetMp();
                    TempValue1 = TempValue;
                    Value = Skill.BuffDamType == ixtador.Enums.BuffDamType.BDT_Perc ? TempValue * Value / 100.0f : Value;
                    Value *= Skill.DamType == ixtador.Enums.DamageType.DT_Heal ? 1 : -1;
                    // Clamps the new MP to the range 0 to GetMaxMp; for example, MP 30 with a
                    // change of -50 gives 0.
                    TempValue = Math.Max(0, Math.Min(m_Owner.GetMaxMp(), TempValue + Value));
                    m_Owner.SetMP(TempValue >= 0 ? TempValue - TempValue1 : TempValue + TempValue1);
                    // Like HP, this returns the measured MP change, and DeActive does not undo it.
                    return m_Owner.GetMp() - TempValue1;
                }
            case ixtador.Enums.EffectType.ET_HitNum:  // 命中 
                {
                    TempValue = m_Owner.BaseAttrib.HitNum;
                    Value = Skill.BuffDamType == ixtador.Enums.BuffDamType.BDT_Perc ? TempValue * Value / 100.0f : Value;
                    Value *= Skill.DamType == ixtador.Enums.DamageType.DT_Heal ? 1 : -1;
                    TempValue += Value;
                    m_Owner.RealPawnAttrib.HitNum = (int)TempValue;
                } break;
            case ixtador.Enums.EffectType.ET_MissNum:  // 闪避 
                {
                    TempValue = m_Owner.BaseAttrib.MissNum;
                    Value = Skill.BuffDamType == ixtador.Enums.BuffDamType.BDT_Perc ? TempValue * Value / 100.0f : Value;
                    Value *= Skill.DamType == ixtador.Enums.DamageType.DT_Heal ? 1 : -1;
                    TempValue += Value;
                    m_Owner.RealPawnAttrib.MissNum = (int)TempValue;
                } break;
            case ixtador.Enums.EffectType.ET_HPStolen:  // 吸血 
                {
                    TempValue = m_Owner.BaseAttrib.HPStolen;
                    Value = Skill.BuffDamType == ixtador.Enums.BuffDamType.BDT_Perc ? TempValue * Value / 100.0f : Value;
                    Value *= Skill.DamType == ixtador.Enums.DamageType.DT_Heal ? 1 : -1;
                    TempValue += Value;
                    m_Owner.RealPawnAttrib.HPStolen = (int)TempValue;
                } break;
            // Unsupported types return 0.
            default:
            {
                TempValue = 0;
                return 0;
            }
        }
        // Stat cases return the signed change, which the caller records as the delta for DeActive.
        return Value;
    }

    private void DoBuffAttribChange( bool bOnce, bool bEffect1 )
    {
        float Value = 0;
        float TempValue = 0;

        // Feeds the slot's previous delta in as LastValue, then replaces that delta with the new
        // change, so each slot holds only its latest change.
        if( bEffect1 )
        {
            Value = ChangedAttribValue( bOnce, Skill.BuffEffect1, TempValue, DeltaValue1 );
        }
        else
        {
            Value = ChangedAttribValue( bOnce, Skill.BuffEffect2, TempValue, DeltaValue2 );
        }

        if( bEffect1 )
        {
            DeltaValue1 = Value;
        }
        else
        {
            DeltaValue2 = Value;
        }
    }

    /// <summary>
    /// Called on each update by BuffManager.OnUpdate. With BuffTime 3 and one-second ticks, m_timer
    /// reads 0 after the third tick and -1 after the fourth, and the fifth tick ends the buff.
    /// </summary>
    public void TickBuff( float fTime )
    {
        // A null owner means the buff is inactive.
        if( m_Owner == null )
        {
            return;
        }

        if( m_timer < 0 )
        {
            // The check comes before the decrement, so the ending tick applies no interval change.
            m_Owner.m_BuffManager.DeActiveBuff( this );
            return;
        }
        
        m_timer -= fTime;

        // 帧性伤害处理
        if( Skill.IntervalTime > 0 )
        {
            // With IntervalTime 1 and ticks of 0.4, the timer goes to 0.4, 0.8 and 1.2; the fourth
            // tick subtracts 1, leaving 0.2, and applies the change.
            if( m_InvTimer < Skill.IntervalTime )
            {
                m_InvTimer += fTime;
            }
            else
            {
                m_InvTimer -= Skill.IntervalTime;
                DoBuffChange( false );
            }
        }
    }

    /// <summary>
    /// Reads the parsed skill's buff type; BuffManager keys its table by this value and tests it
    /// for control types.
    /// </summary>
    public ixtador.Enums.BuffType BuffID
    {
        get
        {
            return Skill.BuffType;
        }
    }

	/// <summary>
	/// Same as the other Active, but SkillLevel is not looked up here: a combo skill has no level,
	/// so it counts as level 1.
	/// </summary>
	internal void Active( PawnData Owner, PawnDataZuHeJi attacker )
	{
        // Level 1 makes every Add term vanish, so only the base OnceDamage or IntervalDamage
        // counts.
        SkillLevel = 1;
        DeltaValue1 = 0;
        DeltaValue2 = 0;
        m_bActived  = true;
        bByZuHeJi = true;
        m_Owner = Owner;
        m_AttackerZuHeJi = attacker;
       EventManager.Notify(SCEvent.Buff_Active, this, Skill.DamType);
        CheckBufEffect();
        CheckBuffBeAttack();
        CheckOffsetDamageBuff();
	}

    /// <summary>
    /// Lets an active OffsetDam buff absorb damage and passes any other value through unchanged.
    /// With a pool of 100, nDamage -30 leaves 70, raises UI_OffsetDam and returns 0; nDamage -120
    /// gives -20, ends the buff and returns -20.
    /// </summary>
    internal int CheckOffsetDamage(int nDamage)
    {
        if (BuffID == ixtador.Enums.BuffType.OffsetDam && m_bActived)
        {
            float DodgeDam = nDamage + m_fOffDamNum;
            // A sum of exactly 0 also ends the buff and returns 0.
            if (DodgeDam <= 0)
            {
                m_Owner.m_BuffManager.DeActiveBuff(this);
                return (int)DodgeDam;
            }
            else
            {
                m_fOffDamNum = DodgeDam;
                EventManager.Notify(SCEvent.UI_OffsetDam, DodgeDam);
                return 0;
            }
        }
        return nDamage;
    }
}
