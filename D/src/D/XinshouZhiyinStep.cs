/*
 * Each named step owns one distinct bit of a long, so any set of steps fits in one combined value.
 */
using System;
using D;
namespace D
{
[Flags]
public enum XinshouZhiyinStep : long
{
/// <summary>
/// Zero means no step bit is set.
/// </summary>
None=0L,
Fight=(0x1L<<0),
Choujiang=(0x1L<<1),
Chengjiu=(0x1L<<2),
Fuben=(0x1L<<3),
PawnItem=(0x1L<<4),
Quanxiang=(0x1L<<5),
PawnSkill=(0x1L<<6),
ItemLianhua=(0x1L<<7),
ItemJinhua=(0x1L<<8),
GoumaiXingdongli=(0x1L<<9),
Arena=(0x1L<<10),
Shangcheng=(0x1L<<11),
JiuguanZhaomu=(0x1L<<12),
ItemXiangqian=(0x1L<<13),
BaoshiHecheng=(0x1L<<14),
Lianwuchang=(0x1L<<15),
PawnLunhui=(0x1L<<16),
}
}
