/*
 * Reads PawnInfoConfig records from protobuf wire data, and reads and writes PawnRelationConfig
 * records. The PawnInfoConfig reader walks field headers until the record ends. It assigns fields
 * 1 to 53 to properties with one typed read each, checks three enum fields against fixed value
 * tables, and keeps every other field as extension data on the instance. Both readers build their
 * object lazily through a local CreateInstance, so the object appears at the first field or, for
 * empty input, at the end. PawnRelationConfig maps no fields at all: its reader stores everything
 * as extension data and its writer emits only that stored data.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Merges one record onto the given instance, or onto a new one when instance is null. Only
        /// fields present in the stream are assigned, so properties of a caller's object that the
        /// record does not mention keep their current values, and the returned object is the one
        /// that was filled.
        /// </summary>
        private static global::ixtador.PawnInfoConfig Read(global::ixtador.PawnInfoConfig instance, global::ProtoBuf.ProtoReader source)
        {
            // Every case reaches the object through instance ?? (instance = CreateInstance()), so
            // this runs at most once per call: the first field assigns the outer variable and each
            // later field reuses it.
            global::ixtador.PawnInfoConfig CreateInstance()
            {
                global::ixtador.PawnInfoConfig created = new global::ixtador.PawnInfoConfig();
                // Registering the new object with the reader before any field is set lets
                // references inside the stream resolve to this same instance.
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                return created;
            }

            // Holds the number from the latest header; reading the header also takes in the wire
            // type, which the single typed read in the matching case then consumes.
            int fieldNumber;
            // Reading stops when the header reads as zero or less, meaning the end of this record
            // or stream.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // Each case performs exactly one read for its field before looping, which keeps
                // the stream aligned so the next ReadFieldHeader lands on a header and not on
                // leftover value bytes.
                switch (fieldNumber)
                {
                    // A later occurrence of the same field number overwrites the earlier value, so
                    // the last value in the stream wins.
                    case 1:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .ID = source.ReadInt32();
                        }
                        continue;
                    // Name is read as a 32-bit integer rather than text, so the record carries a
                    // number for it, unlike the string fields that start at field 3.
                    case 2:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .Name = source.ReadInt32();
                        }
                        continue;
                    case 3:
                        {
                            // A null string from the reader leaves the existing value in place, so
                            // an instance passed in by the caller keeps its prior text for this
                            // field.
                            global::ixtador.PawnInfoConfig __val = instance ?? (instance = CreateInstance());
                            var x = source.ReadString();
                            if (x is not null)
                                __val.ShanWuJiangBanJuanXiang = x;
                        }
                        continue;
                    // Fields 4 to 13 repeat the pattern of field 3: one string read, assigned to
                    // its own property only when the reader returned a value.
                    case 4:
                        {
                            global::ixtador.PawnInfoConfig __val = instance ?? (instance = CreateInstance());
                            var x = source.ReadString();
                            if (x is not null)
                                __val.HeadIcon1 = x;
                        }
                        continue;
                    case 5:
                        {
                            global::ixtador.PawnInfoConfig __val = instance ?? (instance = CreateInstance());
                            var x = source.ReadString();
                            if (x is not null)
                                __val.ModelName1 = x;
                        }
                        continue;
                    case 6:
                        {
                            global::ixtador.PawnInfoConfig __val = instance ?? (instance = CreateInstance());
                            var x = source.ReadString();
                            if (x is not null)
                                __val.LeftWeapon1 = x;
                        }
                        continue;
                    case 7:
                        {
                            global::ixtador.PawnInfoConfig __val = instance ?? (instance = CreateInstance());
                            var x = source.ReadString();
                            if (x is not null)
                                __val.RightWeapon1 = x;
                        }
                        continue;
                    case 8:
                        {
                            global::ixtador.PawnInfoConfig __val = instance ?? (instance = CreateInstance());
                            var x = source.ReadString();
                            if (x is not null)
                                __val.EWuJiangBanJuanXiang = x;
                        }
                        continue;
                    case 9:
                        {
                            global::ixtador.PawnInfoConfig __val = instance ?? (instance = CreateInstance());
                            var x = source.ReadString();
                            if (x is not null)
                                __val.HeadIcon2 = x;
                        }
                        continue;
                    case 10:
                        {
                            global::ixtador.PawnInfoConfig __val = instance ?? (instance = CreateInstance());
                            var x = source.ReadString();
                            if (x is not null)
                                __val.ModelName2 = x;
                        }
                        continue;
                    case 11:
                        {
                            global::ixtador.PawnInfoConfig __val = instance ?? (instance = CreateInstance());
                            var x = source.ReadString();
                            if (x is not null)
                                __val.LeftWeapon2 = x;
                        }
                        continue;
                    case 12:
                        {
                            global::ixtador.PawnInfoConfig __val = instance ?? (instance = CreateInstance());
                            var x = source.ReadString();
                            if (x is not null)
                                __val.RightWeapon2 = x;
                        }
                        continue;
                    case 13:
                        {
                            global::ixtador.PawnInfoConfig __val = instance ?? (instance = CreateInstance());
                            var x = source.ReadString();
                            if (x is not null)
                                __val.BornSound = x;
                        }
                        continue;
                    // Field 14 is read as a boolean into Gender; it and field 17 are the only
                    // boolean fields in this record.
                    case 14:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .Gender = source.ReadBoolean();
                        }
                        continue;
                    case 15:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .HunBoDan = source.ReadInt32();
                        }
                        continue;
                    case 16:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .WuJiangJinJieDaoJuID = source.ReadInt32();
                        }
                        continue;
                    // SingleFight is the second boolean field; like field 14 it has no null check,
                    // since a boolean read always yields a value.
                    case 17:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .SingleFight = source.ReadBoolean();
                        }
                        continue;
                    // The number is read into a local and matched before any assignment, so the
                    // property is set only for a listed value: for example, 2 sets RangeType to
                    // Far, while 3 throws and RangeType never receives it.
                    case 18:
                        {
                            global::ixtador.PawnInfoConfig obj = instance ?? (instance = CreateInstance());
                            int value = source.ReadInt32();
                            // The wire number is mapped case by case instead of being cast, so
                            // only the listed values can ever end up in RangeType.
                            switch (value)
                            {
                                case 1:
                                    obj.RangeType = global::ixtador.Enums.AttackRangeType.Near;
                                    break;
                                case 2:
                                    obj.RangeType = global::ixtador.Enums.AttackRangeType.Far;
                                    break;
                                default:
                                    // Only 1 and 2 are accepted here; 0 or any other number stops
                                    // the read with an exception, so a record holding an unlisted
                                    // range type cannot be loaded at all.
                                    source.ThrowEnumException(typeof(global::ixtador.Enums.AttackRangeType), value);
                                    break;
                            }
                        }
                        continue;
                    // Unlike field 18, wire value 0 is valid here and maps to PMT_None, so a
                    // record may state the none value explicitly; 5 or -1 would still throw.
                    case 19:
                        {
                            global::ixtador.PawnInfoConfig obj = instance ?? (instance = CreateInstance());
                            int value = source.ReadInt32();
                            switch (value)
                            {
                                case 0:
                                    obj.MainType = global::ixtador.Enums.PawnMainType.PMT_None;
                                    break;
                                case 1:
                                    obj.MainType = global::ixtador.Enums.PawnMainType.PMT_Str;
                                    break;
                                case 2:
                                    obj.MainType = global::ixtador.Enums.PawnMainType.PMT_Dex;
                                    break;
                                case 3:
                                    obj.MainType = global::ixtador.Enums.PawnMainType.PMT_Int;
                                    break;
                                case 4:
                                    obj.MainType = global::ixtador.Enums.PawnMainType.PMT_Assist;
                                    break;
                                default:
                                    // Values 0 to 4 are accepted; anything else throws instead of
                                    // being kept, which means that adding a new main type requires
                                    // updating this reader before data using it can be read.
                                    source.ThrowEnumException(typeof(global::ixtador.Enums.PawnMainType), value);
                                    break;
                            }
                        }
                        continue;
                    // Eight values, 0 to 7, are matched for DefType, again with 0 meaning
                    // SDeT_None; for example, wire value 5 sets SDeT_Fire.
                    case 20:
                        {
                            global::ixtador.PawnInfoConfig obj = instance ?? (instance = CreateInstance());
                            int value = source.ReadInt32();
                            switch (value)
                            {
                                case 0:
                                    obj.DefType = global::ixtador.Enums.SkillDefineType.SDeT_None;
                                    break;
                                case 1:
                                    obj.DefType = global::ixtador.Enums.SkillDefineType.SDeT_Normal;
                                    break;
                                case 2:
                                    obj.DefType = global::ixtador.Enums.SkillDefineType.SDeT_PImmune;
                                    break;
                                case 3:
                                    obj.DefType = global::ixtador.Enums.SkillDefineType.SDeT_MImmune;
                                    break;
                                case 4:
                                    obj.DefType = global::ixtador.Enums.SkillDefineType.SDeT_Ice;
                                    break;
                                case 5:
                                    obj.DefType = global::ixtador.Enums.SkillDefineType.SDeT_Fire;
                                    break;
                                case 6:
                                    obj.DefType = global::ixtador.Enums.SkillDefineType.SDeT_Poison;
                                    break;
                                case 7:
                                    obj.DefType = global::ixtador.Enums.SkillDefineType.SDeT_Lightening;
                                    break;
                                default:
                                    // Values 0 to 7 are accepted; an out-of-range value stops the
                                    // whole record instead of falling back to None.
                                    source.ThrowEnumException(typeof(global::ixtador.Enums.SkillDefineType), value);
                                    break;
                            }
                        }
                        continue;
                    // DefTypeShow is a plain integer read with no table, so any 32-bit value is
                    // stored, unlike DefType in field 20, which accepts only 0 to 7.
                    case 21:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .DefTypeShow = source.ReadInt32();
                        }
                        continue;
                    // Fields 22 to 33 come in groups of three: an integer, then two floats read as
                    // 32-bit singles. For example, fields 28, 29 and 30 fill Skill1, Skill1Time
                    // and Skill1Prop.
                    case 22:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .Attack = source.ReadInt32();
                        }
                        continue;
                    case 23:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .AttackTime = source.ReadSingle();
                        }
                        continue;
                    case 24:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .AttackProp = source.ReadSingle();
                        }
                        continue;
                    case 25:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .BigSkill = source.ReadInt32();
                        }
                        continue;
                    case 26:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .BigSkillTime = source.ReadSingle();
                        }
                        continue;
                    case 27:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .BigSkillProp = source.ReadSingle();
                        }
                        continue;
                    case 28:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .Skill1 = source.ReadInt32();
                        }
                        continue;
                    case 29:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .Skill1Time = source.ReadSingle();
                        }
                        continue;
                    case 30:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .Skill1Prop = source.ReadSingle();
                        }
                        continue;
                    case 31:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .Skill2 = source.ReadInt32();
                        }
                        continue;
                    case 32:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .Skill2Time = source.ReadSingle();
                        }
                        continue;
                    case 33:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .Skill2Prop = source.ReadSingle();
                        }
                        continue;
                    case 34:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .Skill3 = source.ReadInt32();
                        }
                        continue;
                    // Skill3 breaks the groups of three: field 34 is its integer and field 35 goes
                    // straight to Skill3Prop, since no Skill3Time field is read.
                    case 35:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .Skill3Prop = source.ReadSingle();
                        }
                        continue;
                    // Fields 36 to 40 are plain integers stored without any range check, so any
                    // 32-bit value read is accepted as it stands.
                    case 36:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .BeiDongJiNengJieSuoTiaoJian = source.ReadInt32();
                        }
                        continue;
                    // Relation is read as a plain integer; nothing in this reader links it to the
                    // PawnRelationConfig records, which are read by their own method below.
                    case 37:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .Relation = source.ReadInt32();
                        }
                        continue;
                    case 38:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .zhenying = source.ReadInt32();
                        }
                        continue;
                    case 39:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .DianJiangSiXianQi = source.ReadInt32();
                        }
                        continue;
                    case 40:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .WuJiangZiZhi = source.ReadInt32();
                        }
                        continue;
                    // Fields 41 to 43 are single-precision floats, read the same way as the Time
                    // and Prop values of the skill groups.
                    case 41:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .HangWeiShiJian = source.ReadSingle();
                        }
                        continue;
                    case 42:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .DaoJiShiJian = source.ReadSingle();
                        }
                        continue;
                    case 43:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .SiWangShiJian = source.ReadSingle();
                        }
                        continue;
                    // Fields 44 and 45 return to the string pattern of fields 3 to 13, so a null
                    // reading keeps the sound text already on the instance.
                    case 44:
                        {
                            global::ixtador.PawnInfoConfig __val = instance ?? (instance = CreateInstance());
                            var x = source.ReadString();
                            if (x is not null)
                                __val.DeathSound = x;
                        }
                        continue;
                    case 45:
                        {
                            global::ixtador.PawnInfoConfig __val = instance ?? (instance = CreateInstance());
                            var x = source.ReadString();
                            if (x is not null)
                                __val.AttSound = x;
                        }
                        continue;
                    // Fields 46 to 51 fill zhuangbei1 through zhuangbei6 in order, one plain
                    // integer each.
                    case 46:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .zhuangbei1 = source.ReadInt32();
                        }
                        continue;
                    case 47:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .zhuangbei2 = source.ReadInt32();
                        }
                        continue;
                    case 48:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .zhuangbei3 = source.ReadInt32();
                        }
                        continue;
                    case 49:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .zhuangbei4 = source.ReadInt32();
                        }
                        continue;
                    case 50:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .zhuangbei5 = source.ReadInt32();
                        }
                        continue;
                    case 51:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .zhuangbei6 = source.ReadInt32();
                        }
                        continue;
                    // Fields 52 and 53 are the last mapped numbers and both are read as integers,
                    // including TypeDesciption, which therefore holds a number rather than text.
                    case 52:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .WuJiangMaoShuZiFuChuanBiao = source.ReadInt32();
                        }
                        continue;
                    case 53:
                        {
                            (instance ?? (instance = CreateInstance()))
                            .TypeDesciption = source.ReadInt32();
                        }
                        continue;
                    default:
                        // Field numbers with no case here are kept on the instance as extension
                        // data rather than dropped, so newer records still round-trip through this
                        // reader.
                        source.AppendExtensionData(instance ?? (instance = CreateInstance()));
                        // Break leaves only the switch; the while condition then reads the next
                        // header, so this branch continues the loop just as the continue
                        // statements do. Field 54 or any other unlisted number takes this path.
                        break;
                }
            }
            // The instance is created lazily, so it is only made here when the input held no
            // fields; an empty record still yields a new object with default values rather than
            // null.
            return instance ?? (instance = CreateInstance());
        }
    }
    public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// GetType is called on value first, so a null value fails at once and nothing reaches
        /// dest; callers must pass a non-null instance.
        /// </summary>
        private static void Write(global::ixtador.PawnRelationConfig value, global::ProtoBuf.ProtoWriter dest)
        {
            // The exact-type check rejects any derived instance before anything is written, so a
            // subclass of PawnRelationConfig cannot be serialized through this path; only the base
            // type is allowed.
            if (value.GetType() != typeof(global::ixtador.PawnRelationConfig))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.PawnRelationConfig), value.GetType());
            }
            // No known fields exist for this type, so the output consists only of the unknown
            // fields kept from an earlier read; an instance that was never read writes nothing at
            // all.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
    }

    public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Uses the same merge rule as the PawnInfoConfig reader: a caller's instance is reused
        /// when given, otherwise one is created at the first field.
        /// </summary>
        private static global::ixtador.PawnRelationConfig Read(global::ixtador.PawnRelationConfig instance, global::ProtoBuf.ProtoReader source)
        {
            global::ixtador.PawnRelationConfig CreateInstance()
            {
                // Built with the parameterless constructor and registered with the reader at once,
                // the same way as in the PawnInfoConfig reader.
                global::ixtador.PawnRelationConfig created = new global::ixtador.PawnRelationConfig();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                return created;
            }

            int fieldNumber;
            // Every field of this record is treated as unknown: each one is kept as extension
            // data, so a read followed by a write reproduces the fields unchanged.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // The switch has only a default branch, so field numbers such as 1 and 99 take the
                // identical path and no value is ever assigned to a property.
                switch (fieldNumber)
                {
                    default:
                        // Each field is added to the instance's extension store, which the Write
                        // method above appends to the output; that store is the only state carried
                        // between reading and writing this type.
                        source.AppendExtensionData(instance ?? (instance = CreateInstance()));
                        break;
                }
            }
            // With empty input the loop never runs and a fresh instance is still returned, so
            // callers never get null even when no bytes were read.
            return instance ?? (instance = CreateInstance());
        }
    }


#pragma warning restore CS1591, CS0612, CS3021, IDE1006
