/*
 * Reads and writes a fixed set of FenveNo game data types in the protocol buffer wire format, as a
 * protobuf-net TypeModel. GetKeyImpl turns a type into its index in knownTypes, folding indices 0
 * to 14 onto the DKObject key 15, and Serialize and Deserialize switch on that key to a private
 * Write or Read overload for that exact type. Each Write checks the runtime type and then emits
 * only non-default fields under fixed field numbers, nesting pairs, list elements and subtypes as
 * length-prefixed sub-items. Each Read loops over field headers, creates its instance on the first
 * field, merges into any instance passed in and skips unknown fields.
 */
#pragma warning disable 1591

#region Designer generated code

using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

/// <summary>
/// <para>Represents a type-model for the protocol</para>
/// </summary>
public sealed class MySerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Filled once by the constructor and only read afterwards. GetKeyImpl searches it with
    /// Array.IndexOf, which matches a Type only by equality, so a subclass of a listed type that is
    /// not itself listed gets no key of its own.
    /// </summary>
    private readonly System.Type[] knownTypes;
	/// <summary>
	/// Builds the type table and nothing else; every Write and Read below is static and keeps no
	/// state between calls.
	/// </summary>
	public MySerializer()
    {
        // The position of each type in this array is its model key. Serialize, Deserialize and
        // GetKeyImpl all hard-code these positions, so the array must only be appended to.
        // DKObject must stay at 15 because entries 0 to 14 are redirected to it.
        knownTypes = new global::System.Type[] {
            typeof(FenveNo.DKRecharge),
			typeof(FenveNo.DKHero),
			typeof(FenveNo.DKTaskBase),
			typeof(FenveNo.DKTaskGroth),
			typeof(FenveNo.DKLuckDraw),
			typeof(FenveNo.DKStore),
			typeof(FenveNo.DKPet),
			typeof(FenveNo.DKSignIn),
			typeof(FenveNo.DKClothes),
			typeof(FenveNo.DKUpgradeGameSkill),
			typeof(FenveNo.DKAudioSource),
			typeof(FenveNo.DKGameAudioInfo),
			typeof(FenveNo.DKSkill),
			typeof(FenveNo.DKPerson),
			typeof(FenveNo.DKUseItem),
			typeof(FenveNo.DKObject),
			typeof(FenveNo.DKList),
			typeof(FenveNo.DKKeyValue<int, int>),
			typeof(FenveNo.DKKeyValue<int, float>),
			typeof(FenveNo.DKKeyValue<float, float>),
			typeof(FenveNo.DKKeyValue<float, int>),
			typeof(FenveNo.TaskType)};
    }
    /// <summary>
    /// Writes a DKObject and whichever known subtype it really is. A subtype's own fields go into a
    /// nested message under fields 10 to 23, and the shared id field 1 follows at the outer level.
    /// The subtype wrapper is always written before field 1. Read depends on that order, because it
    /// casts its current instance to the subtype when it meets the wrapper.
    /// </summary>
    private static void Write(FenveNo.DKObject obj, ProtoWriter dest)
    {
        // One local per subtype tested below. Each is set by the as test in its own branch and
        // read only inside that branch; DKTaskGroth has none, because the DKTaskBase branch
        // catches it.
        global::FenveNo.DKPerson DKPerson;
        global::FenveNo.DKRecharge DKRecharge;
        global::FenveNo.DKUseItem DKUseItem;
        global::FenveNo.DKStore DKStore;
        global::FenveNo.DKHero DKHero;
        global::FenveNo.DKClothes DKClothes;
        global::FenveNo.DKPet DKPet;
        global::FenveNo.DKSignIn DKSignIn;
        global::FenveNo.DKTaskBase DKTaskBase;
        global::FenveNo.DKLuckDraw DKLuckDraw;
        global::FenveNo.DKUpgradeGameSkill DKUpgradeGameSkill;
        global::FenveNo.DKAudioSource DKAudioSource;
        global::FenveNo.DKGameAudioInfo DKGameAudioInfo;
        global::FenveNo.DKSkill DKSkill;
        // Each "as" test matches derived types too. So a DKTaskGroth is caught by the DKTaskBase
        // branch, whose writer adds a second nested level for it.
        if((DKPerson = obj as global::FenveNo.DKPerson) != null) {
            // Field 10 with wire type String marks a length-prefixed nested message holding the
            // DKPerson fields. The reader's case 10 uses the same number, so the two must be
            // changed together.
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            // The token returned here must be handed to the matching EndSubItem, which closes this
            // nested message; every branch below pairs the two calls the same way.
            var token = ProtoWriter.StartSubItem(DKPerson, dest);
            // Resolves to the DKPerson overload, which demands an exact DKPerson and writes only
            // that type's own fields. The id shared through DKObject is not part of this nested
            // item and is written after it closes.
            Write(DKPerson, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if((DKRecharge = obj as global::FenveNo.DKRecharge) != null) {
            // Field 11 carries DKRecharge and pairs with the reader's case 11; each branch after
            // this one follows the same four steps with its own number, 12 to 23.
            ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKRecharge, dest);
            Write(DKRecharge, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if((DKUseItem = obj as global::FenveNo.DKUseItem) != null) {
            ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKUseItem, dest);
            Write(DKUseItem, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if((DKStore = obj as global::FenveNo.DKStore) != null) {
            ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKStore, dest);
            Write(DKStore, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if((DKHero = obj as global::FenveNo.DKHero) != null) {
            // DKHero goes out as field 14 here, although its knownTypes index is 1; wrapper field
            // numbers and table positions are separate numberings.
            ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKHero, dest);
            Write(DKHero, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if((DKClothes = obj as global::FenveNo.DKClothes) != null) {
            ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKClothes, dest);
            Write(DKClothes, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if((DKPet = obj as global::FenveNo.DKPet) != null) {
            ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKPet, dest);
            Write(DKPet, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if((DKSignIn = obj as global::FenveNo.DKSignIn) != null) {
            ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKSignIn, dest);
            Write(DKSignIn, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if((DKTaskBase = obj as global::FenveNo.DKTaskBase) != null) {
            // Field 18 is used both for a DKTaskBase and for a DKTaskGroth. The inner writer tells
            // them apart with its own wrapper, field 10 of the DKTaskBase message.
            ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKTaskBase, dest);
            Write(DKTaskBase, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if((DKLuckDraw = obj as global::FenveNo.DKLuckDraw) != null) {
            ProtoWriter.WriteFieldHeader(19, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKLuckDraw, dest);
            Write(DKLuckDraw, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if((DKUpgradeGameSkill = obj as global::FenveNo.DKUpgradeGameSkill) != null) {
            ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKUpgradeGameSkill, dest);
            Write(DKUpgradeGameSkill, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if((DKAudioSource = obj as global::FenveNo.DKAudioSource) != null) {
            ProtoWriter.WriteFieldHeader(21, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKAudioSource, dest);
            Write(DKAudioSource, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if((DKGameAudioInfo = obj as global::FenveNo.DKGameAudioInfo) != null) {
            ProtoWriter.WriteFieldHeader(22, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKGameAudioInfo, dest);
            Write(DKGameAudioInfo, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if((DKSkill = obj as global::FenveNo.DKSkill) != null) {
            // Field 23 is the last wrapper number. A further subtype would need a number that no
            // case in Read uses yet, where 1 and 10 to 23 are already taken.
            ProtoWriter.WriteFieldHeader(23, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKSkill, dest);
            Write(DKSkill, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if(obj.GetType() != typeof(global::FenveNo.DKObject)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKObject), obj.GetType());

        // Zero is the default and is not written. A reader that finds no field 1 leaves id at
        // whatever the constructor set.
        int num = obj.id;
        if(num != default(int)) {
            // Example: id 7 becomes header byte 8, field 1 with wire type Variant, followed by the
            // single byte 7.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
    }
    /// <summary>
    /// Rebuilds a DKObject, or the subtype named by its wrapper field. When obj is null on entry,
    /// the concrete instance is created by the subtype reader. If no field arrives at all, a plain
    /// DKObject is returned, never null.
    /// </summary>
    private static global::FenveNo.DKObject Read(FenveNo.DKObject obj, ProtoReader source)
    {
        // Holds the current field number. ReadFieldHeader returns 0 at the end of the message or
        // of the enclosing nested item, which ends the while loop.
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                // Field 1 may arrive after a subtype wrapper, in which case obj already holds the
                // subtype and the id is set on it.
                case 1: 
                    if(obj == null) obj = new global::FenveNo.DKObject();
                    // A second field 1 overwrites the first, so the last id in the stream wins.
                    obj.id = source.ReadInt32();
                    break;
                case 10: {
                    // This cast succeeds only when obj is null or already a DKPerson. The writer
                    // puts the wrapper before field 1 so that obj is still null at this point. If
                    // field 1 came first, obj would be a plain DKObject and the cast would throw
                    // InvalidCastException.
                    var __type = (global::FenveNo.DKPerson)obj;
                    // The token limits reading to the nested message, so the DKPerson loop stops
                    // at its end; EndSubItem then hands control back to this outer loop.
                    var token = ProtoReader.StartSubItem(source);
                    // Passing the cast obj lets a second field 10 merge into the DKPerson built by
                    // the first, instead of creating another instance.
                    FenveNo.DKPerson DKPerson = Read(__type, source);
                    ProtoReader.EndSubItem(token, source);
                    // The subtype reader may have created a new instance, so obj must take its
                    // return value. Later fields, such as id, then land on the concrete object.
                    obj = DKPerson;
                    break;
				}
                case 11: {
                    // If one message held two different wrappers, such as 10 and then 11, obj
                    // would already be a DKPerson here and this cast would throw
                    // InvalidCastException.
                    var __type = (global::FenveNo.DKRecharge)obj;
                    var token = ProtoReader.StartSubItem(source);
                    FenveNo.DKRecharge DKRecharge = Read(__type, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = DKRecharge;
                    break;
				}
                case 12: {
                    // Casting a null obj yields a null DKUseItem, which tells the subtype reader
                    // to create the instance on its first field.
                    var __type = (global::FenveNo.DKUseItem)obj;
                    var token = ProtoReader.StartSubItem(source);
                    FenveNo.DKUseItem DKUseItem = Read(__type, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = DKUseItem;
                    break;
				}
                case 13: {
                    var __type = (global::FenveNo.DKStore)obj;
                    var token = ProtoReader.StartSubItem(source);
                    FenveNo.DKStore DKStore = Read(__type, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = DKStore;
                    break;
				}
                case 14: {
                    var __type = (global::FenveNo.DKHero)obj;
                    var token = ProtoReader.StartSubItem(source);
                    FenveNo.DKHero DKHero = Read(__type, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = DKHero;
                    break;
				}
                case 15: {
                    var __type = (global::FenveNo.DKClothes)obj;
                    var token = ProtoReader.StartSubItem(source);
                    FenveNo.DKClothes DKClothes = Read(__type, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = DKClothes;
                    break;
				}
                case 16: {
                    var __type = (global::FenveNo.DKPet)obj;
                    var token = ProtoReader.StartSubItem(source);
                    FenveNo.DKPet DKPet = Read(__type, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = DKPet;
                    break;
				}
                case 17: {
                    var __type = (global::FenveNo.DKSignIn)obj;
                    var token = ProtoReader.StartSubItem(source);
                    FenveNo.DKSignIn DKSignIn = Read(__type, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = DKSignIn;
                    break;
				}
                case 18: {
                    // A DKTaskGroth arrives here too: its DKTaskBase message contains a field 10
                    // wrapper, so the DKTaskBase reader returns a DKTaskGroth that this variable
                    // then holds.
                    var __type = (global::FenveNo.DKTaskBase)obj;
                    var token = ProtoReader.StartSubItem(source);
                    FenveNo.DKTaskBase DKTaskBase = Read(__type, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = DKTaskBase;
                    break;
				}
                case 19: {
                    var __type = (global::FenveNo.DKLuckDraw)obj;
                    var token = ProtoReader.StartSubItem(source);
                    FenveNo.DKLuckDraw DKLuckDraw = Read(__type, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = DKLuckDraw;
                    break;
				}
                case 20: {
                    var __type = (global::FenveNo.DKUpgradeGameSkill)obj;
                    var token = ProtoReader.StartSubItem(source);
                    FenveNo.DKUpgradeGameSkill DKUpgradeGameSkill = Read(__type, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = DKUpgradeGameSkill;
                    break;
				}
                case 21: {
                    var __type = (global::FenveNo.DKAudioSource)obj;
                    var token = ProtoReader.StartSubItem(source);
                    FenveNo.DKAudioSource DKAudioSource = Read(__type, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = DKAudioSource;
                    break;
				}
                case 22: {
                    var __type = (global::FenveNo.DKGameAudioInfo)obj;
                    var token = ProtoReader.StartSubItem(source);
                    FenveNo.DKGameAudioInfo DKGameAudioInfo = Read(__type, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = DKGameAudioInfo;
                    break;
				}
                case 23: {
                    // Field 23, DKSkill, is the last subtype case; any higher number falls to the
                    // default branch and is skipped.
                    var __type = (global::FenveNo.DKSkill)obj;
                    var token = ProtoReader.StartSubItem(source);
                    FenveNo.DKSkill DKSkill = Read(__type, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = DKSkill;
                    break;
				}
                // Unknown field numbers are skipped, not rejected, so data written with extra
                // fields can still be read.
                default:
                    // An unknown field also creates a plain DKObject, so a wrapper arriving after
                    // it would fail its cast just like one that follows field 1.
                    if(obj == null) obj = new global::FenveNo.DKObject();
                    // SkipField passes over the field using the wire type from the header just
                    // read, so an unknown nested message is skipped whole.
                    source.SkipField();
                    break;
            }
        // An empty message, with no fields at all, still yields an instance rather than null.
        if(obj == null) obj = new global::FenveNo.DKObject();

        // The returned object may be a subtype even though the declared type is DKObject; a caller
        // that needs the concrete type must test or cast it.
        return obj;
    }
    /// <summary>
    /// Each Write method first rejects any runtime type that is not exactly the declared one. This
    /// stops a derived object from being written with only its base fields. Fields equal to their
    /// default value (0, 0f, null) are omitted. Because -0f compares equal to 0f it is dropped and
    /// reads back as the constructor's value, while NaN is not equal to 0f and is written.
    /// </summary>
    private static void Write(FenveNo.DKRecharge obj, ProtoWriter dest)
    {
        // The check runs before any field is written, so a rejected object contributes no fields.
        if(obj.GetType() != typeof(global::FenveNo.DKRecharge)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKRecharge), obj.GetType());

        // Float fields use the Fixed32 wire type and take four bytes regardless of value, so the
        // header and the read call must stay ReadSingle.
        float num = obj.price;
        // Example: price 6.5f takes one header byte, 13 for field 1 with Fixed32, plus four data
        // bytes, five bytes in all.
        if(num != default(float)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        int num2 = obj.type;
        // Example: type 3 becomes header byte 16, field 2 with Variant, and then the single byte
        // 3.
        if(num2 != default(int)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        string text = obj.icon;
        // A null icon is skipped, but an empty string is written as a header and a zero length and
        // reads back as an empty string, so null and empty stay distinct.
        if(text != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        string text2 = obj.desc;
        if(text2 != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(text2, dest);
        }
        // Lists are written unpacked, with one header per element. A null list writes nothing, and
        // an empty list also writes nothing, so a reader cannot tell the two apart.
        List<global::FenveNo.DKKeyValue<int, int>> list = obj.goods;
        if(list != null) {
            // Elements go out in list order and are appended in that order on reading, so the
            // order of goods survives a round trip.
            for(int i = 0; i < list.Count; i++) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                // Each element must be non-null, since its Write starts with obj.GetType(); the
                // pair goes out as its own nested message under field 5.
                var token = ProtoWriter.StartSubItem(list[i], dest);
                Write(list[i], dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        string text3 = obj.SMSId;
        // SMSId and discountStr follow the list on the wire, but Read dispatches on field number
        // alone, so the order of fields in the stream does not matter to it.
        if(text3 != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(text3, dest);
        }
        string text4 = obj.discountStr;
        if(text4 != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(text4, dest);
        }
    }
    /// <summary>
    /// Each Read method creates the instance lazily on the first field, so a caller may pass an
    /// existing object to merge into.
    /// </summary>
    private static global::FenveNo.DKRecharge Read(FenveNo.DKRecharge obj, ProtoReader source)
    {
        int num;
        // Runs until ReadFieldHeader returns 0; each case reads the payload of its own field and
        // leaves the reader at the next header.
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    // Every case repeats this check, since any field may be the first to arrive
                    // and must then create the instance.
                    if(obj == null) obj = new global::FenveNo.DKRecharge();

                    obj.price = source.ReadSingle();
                    break;
                }
                case 2: {
                    if(obj == null) obj = new global::FenveNo.DKRecharge();

                    obj.type = source.ReadInt32();
                    break;
                }
                case 3: {
                    if(obj == null) obj = new global::FenveNo.DKRecharge();

                    // A repeated field 3 overwrites the earlier icon; for single-valued fields the
                    // last occurrence in the stream wins.
                    obj.icon = source.ReadString();
                    break;
                }
                case 4: {
                    if(obj == null) obj = new global::FenveNo.DKRecharge();

                    obj.desc = source.ReadString();
                    break;
                }
                case 5: {
                    // Repeated elements are appended to any list already on obj, so reading into
                    // an existing object adds to it rather than replacing it.
                    if(obj == null) obj = new global::FenveNo.DKRecharge();
                    var __list = obj.goods;
                    // A missing list is created and stored on obj before any element is added.
                    if(__list == null) obj.goods = __list = new List<global::FenveNo.DKKeyValue<int, int>>();
                    // Consecutive elements with the same field number are consumed in one pass.
                    // Elements split by other fields re-enter this case and keep appending.
                    var __fieldNumber = source.FieldNumber;
                    do {
                        // Every element starts from null, so each one is a fresh DKKeyValue
                        // instead of being merged into a previous element.
                        var token = ProtoReader.StartSubItem(source);
                        FenveNo.DKKeyValue<int, int> DKKeyValueInt32Int32 = Read((global::FenveNo.DKKeyValue<int, int>)null, source);
                        ProtoReader.EndSubItem(token, source);
                        // An element whose key and value were both 0 arrives as an empty nested
                        // message, yet Read still returns a new DKKeyValue, so the list length
                        // survives the round trip.
                        __list.Add(DKKeyValueInt32Int32);
                    } while(source.TryReadFieldHeader(__fieldNumber));
                    // Stores the same list reference again; it is already on obj, so this
                    // assignment changes nothing.
                    obj.goods = __list;
                    break;
				}
                case 6: {
                    if(obj == null) obj = new global::FenveNo.DKRecharge();

                    obj.SMSId = source.ReadString();
                    break;
                }
                case 7: {
                    if(obj == null) obj = new global::FenveNo.DKRecharge();

                    obj.discountStr = source.ReadString();
                    break;
                }
                default:
                    // An unknown field alone still yields a DKRecharge whose known fields keep
                    // their constructor values.
                    if(obj == null) obj = new global::FenveNo.DKRecharge();
                    source.SkipField();
                    break;
            }
        // obj is still null here only when the message had no fields and no instance was passed
        // in; the result is then a fresh DKRecharge, never null.
        if(obj == null) obj = new global::FenveNo.DKRecharge();

        return obj;
    }
    private static void Write(FenveNo.DKHero obj, ProtoWriter dest)
    {
        // Exact-type check as in the other writers; DKHero has no wrapper branch, so a subclass of
        // it cannot be written.
        if(obj.GetType() != typeof(global::FenveNo.DKHero)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKHero), obj.GetType());

        // DKHero, DKPet and DKClothes all use fields 1 to 3 for showName, icon and desc; from
        // field 4 on, the DKHero layout differs from the other two.
        string text = obj.showName;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        string text2 = obj.icon;
        if(text2 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text2, dest);
        }
        string text3 = obj.desc;
        if(text3 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(text3, dest);
        }
        // Integer lists use one Variant header per value. A negative int is sign-extended by
        // WriteInt32 and takes ten bytes on the wire.
        List<int> list = obj.skillList;
        if(list != null) {
            // Example: skillList {5, 7} writes header 32, then 5, then header 32, then 7, four
            // bytes in all; an empty or null list writes nothing.
            for(int i = 0; i < list.Count; i++) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(list[i], dest);
            }
        }
        int num = obj.defaultClothesId;
        // A defaultClothesId of 0 is omitted, so after reading it cannot be told apart from one
        // that was never set.
        if(num != default(int)) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        List<int> list2 = obj.clothesList;
        if(list2 != null) {
            // Like skillList, clothesList writes one header per value, here under field 6.
            for(int i = 0; i < list2.Count; i++) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(list2[i], dest);
            }
        }
        int num2 = obj.star;
        if(num2 != default(int)) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        // The five audio id lists take fields 8 to 12 in the order showAudio, hurtAudio,
        // startGameAudio, hiAudio, jumpAudio; the reader's cases 8 to 12 must keep that mapping.
        List<int> list3 = obj.showAudio;
        if(list3 != null) {
            for(int i = 0; i < list3.Count; i++) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(list3[i], dest);
            }
        }
        List<int> list4 = obj.hurtAudio;
        if(list4 != null) {
            for(int i = 0; i < list4.Count; i++) {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(list4[i], dest);
            }
        }
        List<int> list5 = obj.startGameAudio;
        if(list5 != null) {
            for(int i = 0; i < list5.Count; i++) {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(list5[i], dest);
            }
        }
        List<int> list6 = obj.hiAudio;
        if(list6 != null) {
            for(int i = 0; i < list6.Count; i++) {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(list6[i], dest);
            }
        }
        List<int> list7 = obj.jumpAudio;
        if(list7 != null) {
            for(int i = 0; i < list7.Count; i++) {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteInt32(list7[i], dest);
            }
        }
        int num3 = obj.showOrder;
        // showOrder is the last field, 13; like the other ints here it is dropped when 0.
        if(num3 != default(int)) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }
    }
    private static global::FenveNo.DKHero Read(FenveNo.DKHero obj, ProtoReader source)
    {
        int num;
        // Same header loop as the other readers; list fields and single fields may come in any
        // order and mix freely.
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKHero();

                    obj.showName = source.ReadString();
                    break;
                }
                case 2: {
                    if(obj == null) obj = new global::FenveNo.DKHero();

                    obj.icon = source.ReadString();
                    break;
                }
                case 3: {
                    if(obj == null) obj = new global::FenveNo.DKHero();

                    obj.desc = source.ReadString();
                    break;
                }
                case 4: {
                    if(obj == null) obj = new global::FenveNo.DKHero();
                    // An existing skillList on a passed object is kept and extended rather than
                    // replaced.
                    var __list = obj.skillList;
                    if(__list == null) obj.skillList = __list = new List<int>();
                    // Remembers the field number so the do-while keeps adding values only while
                    // the next header repeats it.
                    int fieldNumber = source.FieldNumber;
                    // Example: two field 4 headers carrying 5 and then 7 arrive back to back and
                    // are added in one pass, so an empty list becomes {5, 7}.
                    do __list.Add(source.ReadInt32());
                    while(source.TryReadFieldHeader(fieldNumber));
                    obj.skillList = __list;
                    break;
                }
                case 5: {
                    if(obj == null) obj = new global::FenveNo.DKHero();

                    obj.defaultClothesId = source.ReadInt32();
                    break;
                }
                case 6: {
                    if(obj == null) obj = new global::FenveNo.DKHero();
                    var __list = obj.clothesList;
                    if(__list == null) obj.clothesList = __list = new List<int>();
                    int fieldNumber = source.FieldNumber;
                    do __list.Add(source.ReadInt32());
                    while(source.TryReadFieldHeader(fieldNumber));
                    obj.clothesList = __list;
                    break;
                }
                case 7: {
                    if(obj == null) obj = new global::FenveNo.DKHero();

                    obj.star = source.ReadInt32();
                    break;
                }
                case 8: {
                    if(obj == null) obj = new global::FenveNo.DKHero();
                    // Cases 8 to 12 repeat the skillList steps, each for its own audio list; a
                    // list absent from the stream keeps whatever the object already had.
                    var __list = obj.showAudio;
                    if(__list == null) obj.showAudio = __list = new List<int>();
                    int fieldNumber = source.FieldNumber;
                    do __list.Add(source.ReadInt32());
                    while(source.TryReadFieldHeader(fieldNumber));
                    obj.showAudio = __list;
                    break;
                }
                case 9: {
                    if(obj == null) obj = new global::FenveNo.DKHero();
                    var __list = obj.hurtAudio;
                    if(__list == null) obj.hurtAudio = __list = new List<int>();
                    int fieldNumber = source.FieldNumber;
                    do __list.Add(source.ReadInt32());
                    while(source.TryReadFieldHeader(fieldNumber));
                    obj.hurtAudio = __list;
                    break;
                }
                case 10: {
                    if(obj == null) obj = new global::FenveNo.DKHero();
                    var __list = obj.startGameAudio;
                    if(__list == null) obj.startGameAudio = __list = new List<int>();
                    int fieldNumber = source.FieldNumber;
                    do __list.Add(source.ReadInt32());
                    while(source.TryReadFieldHeader(fieldNumber));
                    obj.startGameAudio = __list;
                    break;
                }
                case 11: {
                    if(obj == null) obj = new global::FenveNo.DKHero();
                    var __list = obj.hiAudio;
                    if(__list == null) obj.hiAudio = __list = new List<int>();
                    int fieldNumber = source.FieldNumber;
                    do __list.Add(source.ReadInt32());
                    while(source.TryReadFieldHeader(fieldNumber));
                    obj.hiAudio = __list;
                    break;
                }
                case 12: {
                    if(obj == null) obj = new global::FenveNo.DKHero();
                    var __list = obj.jumpAudio;
                    if(__list == null) obj.jumpAudio = __list = new List<int>();
                    int fieldNumber = source.FieldNumber;
                    do __list.Add(source.ReadInt32());
                    while(source.TryReadFieldHeader(fieldNumber));
                    obj.jumpAudio = __list;
                    break;
                }
                case 13: {
                    if(obj == null) obj = new global::FenveNo.DKHero();

                    obj.showOrder = source.ReadInt32();
                    break;
                }
                default:
                    // Creating the instance before SkipField keeps the rule that any field at all,
                    // known or not, produces a non-null DKHero.
                    if(obj == null) obj = new global::FenveNo.DKHero();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKHero();

        return obj;
    }
    /// <summary>
    /// Writes a DKTaskBase. A DKTaskGroth instance is written as a nested field 10 before the base
    /// fields, matching how DKObject handles its subtypes.
    /// </summary>
    private static void Write(FenveNo.DKTaskBase obj, ProtoWriter dest)
    {
        // The only subtype this writer tests; any other derived type falls through to the throw
        // below.
        global::FenveNo.DKTaskGroth DKTaskGroth;
        if((DKTaskGroth = obj as global::FenveNo.DKTaskGroth) != null) {
            // This field 10 lies inside the DKTaskBase message, which is itself field 18 of a
            // DKObject message, so a DKTaskGroth sits two nesting levels deep.
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKTaskGroth, dest);
            // The DKTaskGroth writer emits only baseTaskId, groupId and jumpCost; the inherited
            // fields 1 to 9 are then written by the rest of this method.
            Write(DKTaskGroth, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        else if(obj.GetType() != typeof(global::FenveNo.DKTaskBase)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKTaskBase), obj.GetType());

        string text = obj.icon;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        string text2 = obj.desc;
        if(text2 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text2, dest);
        }
        int num = obj.type_One;
        // type_One, type_Two and type_Three are plain ints at fields 3 to 5, each omitted when 0.
        if(num != default(int)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = obj.type_Two;
        if(num2 != default(int)) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        int num3 = obj.type_Three;
        if(num3 != default(int)) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }
        global::FenveNo.DKKeyValue<int, int> DKKeyValueInt32Int32 = obj.prize;
        // A null prize writes nothing, but a pair with key and value both 0 is still written as an
        // empty nested item and reads back as a non-null pair.
        if(DKKeyValueInt32Int32 != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKKeyValueInt32Int32, dest);
            Write(DKKeyValueInt32Int32, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        int num4 = obj.parameter;
        if(num4 != default(int)) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num4, dest);
        }
        // TaskType is written as its number: Daily, Achievement, Growth and Activity are 1 to 4.
        // The default value is skipped entirely, and any other value throws. Read uses the same
        // table, so both switches must be changed together.
        var __enum = obj.taskType;
        if(__enum != default(global::FenveNo.TaskType)) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			 // The switch writes fixed numbers, not the enum's own integer value, so the wire
			 // value stays 1 to 4 whatever numbers the members hold.
			 switch(__enum) {
				 case FenveNo.TaskType.Daily:
                    ProtoWriter.WriteInt32(1, dest);break;
				 case FenveNo.TaskType.Achievement:
                    ProtoWriter.WriteInt32(2, dest);break;
				 case FenveNo.TaskType.Growth:
                    ProtoWriter.WriteInt32(3, dest);break;
				 case FenveNo.TaskType.Activity:
                    ProtoWriter.WriteInt32(4, dest);break;
				// When this throws, the field 8 header has already been written.
				default: ProtoWriter.ThrowEnumException(dest, __enum);break;
			}
			
        }
        int num5 = obj.toFinishId;
        // toFinishId follows the enum field on the wire, although the reader accepts fields in any
        // order.
        if(num5 != default(int)) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num5, dest);
        }
    }
    private static global::FenveNo.DKTaskBase Read(FenveNo.DKTaskBase obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKTaskBase();

                    obj.icon = source.ReadString();
                    break;
                }
                case 2: {
                    if(obj == null) obj = new global::FenveNo.DKTaskBase();

                    obj.desc = source.ReadString();
                    break;
                }
                case 3: {
                    if(obj == null) obj = new global::FenveNo.DKTaskBase();

                    obj.type_One = source.ReadInt32();
                    break;
                }
                case 4: {
                    if(obj == null) obj = new global::FenveNo.DKTaskBase();

                    obj.type_Two = source.ReadInt32();
                    break;
                }
                case 5: {
                    if(obj == null) obj = new global::FenveNo.DKTaskBase();

                    obj.type_Three = source.ReadInt32();
                    break;
                }
                case 6: {
                    if(obj == null) obj = new global::FenveNo.DKTaskBase();
                    // An existing prize is passed in and merged with the incoming fields rather
                    // than replaced. A null prize becomes a new DKKeyValue.
                    var __value = obj.prize;
                    var token = ProtoReader.StartSubItem(source);
                    // Read fills the existing pair when there is one and returns it, or builds a
                    // new pair when __value is null; members absent from the stream keep their old
                    // values.
                    FenveNo.DKKeyValue<int, int> DKKeyValueInt32Int32 = Read(__value, source);
                    ProtoReader.EndSubItem(token, source);
                    // Assigning the result covers the case where the pair was created inside Read.
                    obj.prize = DKKeyValueInt32Int32;
                    break;
				}
                case 7: {
                    if(obj == null) obj = new global::FenveNo.DKTaskBase();

                    obj.parameter = source.ReadInt32();
                    break;
                }
                case 8: {
                    if(obj == null) obj = new global::FenveNo.DKTaskBase();

                    // Only the numbers 1 to 4 (Daily to Activity) are accepted, and anything else
                    // throws. The writer never emits the default value, so this field never
                    // carries it.
                    int __enumValue = source.ReadInt32();
                    // Example: a stored 3 sets taskType to Growth; a stored 0 or 5 reaches the
                    // default branch.
                    switch (__enumValue) {
						 case 1: {obj.taskType = FenveNo.TaskType.Daily;break;}
						 case 2: {obj.taskType = FenveNo.TaskType.Achievement;break;}
						 case 3: {obj.taskType = FenveNo.TaskType.Growth;break;}
						 case 4: {obj.taskType = FenveNo.TaskType.Activity;break;}
						// Throws, so this Read call does not return and the caller gets no object
						// from it.
						default: source.ThrowEnumException(typeof(global::FenveNo.TaskType), __enumValue);break;
					}

                    break;
                }
                case 9: {
                    if(obj == null) obj = new global::FenveNo.DKTaskBase();

                    obj.toFinishId = source.ReadInt32();
                    break;
                }
                case 10: {
                    // As in the DKObject reader, the cast requires obj to still be null or already
                    // a DKTaskGroth. The wrapper must therefore precede base fields 1 to 9 on the
                    // wire.
                    var __type = (global::FenveNo.DKTaskGroth)obj;
                    var token = ProtoReader.StartSubItem(source);
                    // The DKTaskGroth reader handles only fields 1 to 3 of its own nested message;
                    // the base fields that follow land on the returned object through obj.
                    FenveNo.DKTaskGroth DKTaskGroth = Read(__type, source);
                    ProtoReader.EndSubItem(token, source);
                    obj = DKTaskGroth;
                    break;
				}
                default:
                    // An unknown field before field 10 would create a plain DKTaskBase, and the
                    // later cast to DKTaskGroth would then throw.
                    if(obj == null) obj = new global::FenveNo.DKTaskBase();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKTaskBase();

        // The declared type is DKTaskBase, but the object is a DKTaskGroth whenever a field 10
        // wrapper was read.
        return obj;
    }
    private static void Write(FenveNo.DKTaskGroth obj, ProtoWriter dest)
    {
        // Nothing derives further here, so only an exact DKTaskGroth passes.
        if(obj.GetType() != typeof(global::FenveNo.DKTaskGroth)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKTaskGroth), obj.GetType());

        // Its field numbers 1 to 3 are separate from the DKTaskBase fields 1 to 9, because they
        // live in their own nested message.
        int num = obj.baseTaskId;
        if(num != default(int)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = obj.groupId;
        if(num2 != default(int)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        global::FenveNo.DKKeyValue<int, int> DKKeyValueInt32Int32 = obj.jumpCost;
        // jumpCost is written like prize: skipped when null, an empty nested item when both its
        // members are 0.
        if(DKKeyValueInt32Int32 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKKeyValueInt32Int32, dest);
            Write(DKKeyValueInt32Int32, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reached from the DKTaskBase case 10, usually with obj null, so it creates the DKTaskGroth
    /// that the base fields later fill; Deserialize key 3 also leads here.
    /// </summary>
    private static global::FenveNo.DKTaskGroth Read(FenveNo.DKTaskGroth obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKTaskGroth();

                    obj.baseTaskId = source.ReadInt32();
                    break;
                }
                case 2: {
                    if(obj == null) obj = new global::FenveNo.DKTaskGroth();

                    obj.groupId = source.ReadInt32();
                    break;
                }
                case 3: {
                    if(obj == null) obj = new global::FenveNo.DKTaskGroth();
                    // Merges into an existing jumpCost, as with prize, so a member absent from the
                    // stream keeps its earlier value.
                    var __value = obj.jumpCost;
                    var token = ProtoReader.StartSubItem(source);
                    FenveNo.DKKeyValue<int, int> DKKeyValueInt32Int32 = Read(__value, source);
                    ProtoReader.EndSubItem(token, source);
                    obj.jumpCost = DKKeyValueInt32Int32;
                    break;
				}
                default:
                    if(obj == null) obj = new global::FenveNo.DKTaskGroth();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKTaskGroth();

        return obj;
    }
    private static void Write(FenveNo.DKLuckDraw obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::FenveNo.DKLuckDraw)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKLuckDraw), obj.GetType());

        // Four of the five fields are strings; only weight, field 4, is an int.
        string text = obj.SpeciallyUseFor;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        string text2 = obj.DrawName;
        if(text2 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text2, dest);
        }
        string text3 = obj.DrawString;
        if(text3 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(text3, dest);
        }
        int num = obj.weight;
        // Example: weight 300 is written as header byte 32 and then the two varint bytes 172 and
        // 2.
        if(num != default(int)) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // type is a string here, unlike the int type fields of DKRecharge, DKSignIn and DKSkill,
        // so those layouts cannot be shared.
        string text4 = obj.type;
        if(text4 != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(text4, dest);
        }
    }
    /// <summary>
    /// A DKLuckDraw message with no fields still gives a fresh instance with constructor values.
    /// </summary>
    private static global::FenveNo.DKLuckDraw Read(FenveNo.DKLuckDraw obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKLuckDraw();

                    obj.SpeciallyUseFor = source.ReadString();
                    break;
                }
                case 2: {
                    if(obj == null) obj = new global::FenveNo.DKLuckDraw();

                    obj.DrawName = source.ReadString();
                    break;
                }
                case 3: {
                    if(obj == null) obj = new global::FenveNo.DKLuckDraw();

                    obj.DrawString = source.ReadString();
                    break;
                }
                case 4: {
                    if(obj == null) obj = new global::FenveNo.DKLuckDraw();

                    obj.weight = source.ReadInt32();
                    break;
                }
                case 5: {
                    if(obj == null) obj = new global::FenveNo.DKLuckDraw();

                    // ReadString matches the String header the writer uses for field 5.
                    obj.type = source.ReadString();
                    break;
                }
                default:
                    if(obj == null) obj = new global::FenveNo.DKLuckDraw();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKLuckDraw();

        return obj;
    }
    private static void Write(FenveNo.DKStore obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::FenveNo.DKStore)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKStore), obj.GetType());

        // price is a nested int pair at field 1 here, while DKRecharge keeps price as a float at
        // field 1, so the two types share no layout.
        global::FenveNo.DKKeyValue<int, int> DKKeyValueInt32Int32 = obj.price;
        if(DKKeyValueInt32Int32 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKKeyValueInt32Int32, dest);
            Write(DKKeyValueInt32Int32, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        string text = obj.icon;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        string text2 = obj.desc;
        if(text2 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(text2, dest);
        }
        // goods is field 4 here but field 5 in DKRecharge; each reader must keep its own number.
        List<global::FenveNo.DKKeyValue<int, int>> list = obj.goods;
        if(list != null) {
            for(int i = 0; i < list.Count; i++) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                var token = ProtoWriter.StartSubItem(list[i], dest);
                Write(list[i], dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    private static global::FenveNo.DKStore Read(FenveNo.DKStore obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKStore();
                    // An existing price pair is merged into, as with the other nested pairs.
                    var __value = obj.price;
                    var token = ProtoReader.StartSubItem(source);
                    FenveNo.DKKeyValue<int, int> DKKeyValueInt32Int32 = Read(__value, source);
                    ProtoReader.EndSubItem(token, source);
                    obj.price = DKKeyValueInt32Int32;
                    break;
				}
                case 2: {
                    if(obj == null) obj = new global::FenveNo.DKStore();

                    obj.icon = source.ReadString();
                    break;
                }
                case 3: {
                    if(obj == null) obj = new global::FenveNo.DKStore();

                    obj.desc = source.ReadString();
                    break;
                }
                case 4: {
                    if(obj == null) obj = new global::FenveNo.DKStore();
                    var __list = obj.goods;
                    if(__list == null) obj.goods = __list = new List<global::FenveNo.DKKeyValue<int, int>>();
                    var __fieldNumber = source.FieldNumber;
                    // Same element loop as the DKRecharge goods: each element starts from null and
                    // is appended in stream order.
                    do {
                        var token = ProtoReader.StartSubItem(source);
                        FenveNo.DKKeyValue<int, int> DKKeyValueInt32Int32 = Read((global::FenveNo.DKKeyValue<int, int>)null, source);
                        ProtoReader.EndSubItem(token, source);
                        __list.Add(DKKeyValueInt32Int32);
                    } while(source.TryReadFieldHeader(__fieldNumber));
                    obj.goods = __list;
                    break;
				}
                default:
                    if(obj == null) obj = new global::FenveNo.DKStore();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKStore();

        return obj;
    }
    private static void Write(FenveNo.DKPet obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::FenveNo.DKPet)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKPet), obj.GetType());

        string text = obj.showName;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        string text2 = obj.icon;
        if(text2 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text2, dest);
        }
        string text3 = obj.desc;
        if(text3 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(text3, dest);
        }
        // assetPath takes field 4 in both DKPet and DKClothes.
        string text4 = obj.assetPath;
        if(text4 != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(text4, dest);
        }
        // Pet and clothes costs use the int/float pair, so the value travels as Fixed32, unlike
        // the int/int pairs elsewhere.
        global::FenveNo.DKKeyValue<int, float> DKKeyValueInt32Single = obj.cost;
        if(DKKeyValueInt32Single != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKKeyValueInt32Single, dest);
            Write(DKKeyValueInt32Single, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        float num = obj.skillCD;
        // Example: skillCD 1.5f is written as header byte 53, field 6 with Fixed32, then four data
        // bytes.
        if(num != default(float)) {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        string text5 = obj.skillDesc;
        if(text5 != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(text5, dest);
        }
        string text6 = obj.otherEffectDesc;
        if(text6 != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(text6, dest);
        }
        int num2 = obj.star;
        // star is field 9 here but 7 in DKHero, 8 in DKClothes and 3 in DKSkill; each reader keeps
        // its own number.
        if(num2 != default(int)) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        List<int> list = obj.skillList;
        if(list != null) {
            for(int i = 0; i < list.Count; i++) {
                // skillList is field 10 here but field 4 in DKHero.
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(list[i], dest);
            }
        }
        string text7 = obj.bagAssetPath;
        if(text7 != null) {
            ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
            ProtoWriter.WriteString(text7, dest);
        }
        int num3 = obj.isDefaultTrial;
        // isDefaultTrial is an int, so any non-zero value, not only 1, is written and read back
        // unchanged; 0 is omitted.
        if(num3 != default(int)) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }
    }
    /// <summary>
    /// Twelve cases mirror the writer's fields 1 to 12.
    /// </summary>
    private static global::FenveNo.DKPet Read(FenveNo.DKPet obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKPet();

                    obj.showName = source.ReadString();
                    break;
                }
                case 2: {
                    if(obj == null) obj = new global::FenveNo.DKPet();

                    obj.icon = source.ReadString();
                    break;
                }
                case 3: {
                    if(obj == null) obj = new global::FenveNo.DKPet();

                    obj.desc = source.ReadString();
                    break;
                }
                case 4: {
                    if(obj == null) obj = new global::FenveNo.DKPet();

                    obj.assetPath = source.ReadString();
                    break;
                }
                case 5: {
                    if(obj == null) obj = new global::FenveNo.DKPet();
                    // Merges into an existing cost, so a key or value absent from the stream keeps
                    // what the pair held.
                    var __value = obj.cost;
                    var token = ProtoReader.StartSubItem(source);
                    FenveNo.DKKeyValue<int, float> DKKeyValueInt32Single = Read(__value, source);
                    ProtoReader.EndSubItem(token, source);
                    obj.cost = DKKeyValueInt32Single;
                    break;
				}
                case 6: {
                    if(obj == null) obj = new global::FenveNo.DKPet();

                    obj.skillCD = source.ReadSingle();
                    break;
                }
                case 7: {
                    if(obj == null) obj = new global::FenveNo.DKPet();

                    obj.skillDesc = source.ReadString();
                    break;
                }
                case 8: {
                    if(obj == null) obj = new global::FenveNo.DKPet();

                    obj.otherEffectDesc = source.ReadString();
                    break;
                }
                case 9: {
                    if(obj == null) obj = new global::FenveNo.DKPet();

                    obj.star = source.ReadInt32();
                    break;
                }
                case 10: {
                    if(obj == null) obj = new global::FenveNo.DKPet();
                    var __list = obj.skillList;
                    if(__list == null) obj.skillList = __list = new List<int>();
                    int fieldNumber = source.FieldNumber;
                    do __list.Add(source.ReadInt32());
                    while(source.TryReadFieldHeader(fieldNumber));
                    obj.skillList = __list;
                    break;
                }
                case 11: {
                    if(obj == null) obj = new global::FenveNo.DKPet();

                    obj.bagAssetPath = source.ReadString();
                    break;
                }
                case 12: {
                    if(obj == null) obj = new global::FenveNo.DKPet();

                    obj.isDefaultTrial = source.ReadInt32();
                    break;
                }
                default:
                    if(obj == null) obj = new global::FenveNo.DKPet();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKPet();

        return obj;
    }
    private static void Write(FenveNo.DKSignIn obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::FenveNo.DKSignIn)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKSignIn), obj.GetType());

        // The three fields are type 1, prize 2 and day 3; a day of 0 is omitted like any zero int.
        int num = obj.type;
        if(num != default(int)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        global::FenveNo.DKKeyValue<int, int> DKKeyValueInt32Int32 = obj.prize;
        if(DKKeyValueInt32Int32 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKKeyValueInt32Int32, dest);
            Write(DKKeyValueInt32Int32, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        int num2 = obj.day;
        if(num2 != default(int)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
    }
    private static global::FenveNo.DKSignIn Read(FenveNo.DKSignIn obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKSignIn();

                    obj.type = source.ReadInt32();
                    break;
                }
                case 2: {
                    if(obj == null) obj = new global::FenveNo.DKSignIn();
                    // prize merges into an existing pair, as in DKTaskBase.
                    var __value = obj.prize;
                    var token = ProtoReader.StartSubItem(source);
                    FenveNo.DKKeyValue<int, int> DKKeyValueInt32Int32 = Read(__value, source);
                    ProtoReader.EndSubItem(token, source);
                    obj.prize = DKKeyValueInt32Int32;
                    break;
				}
                case 3: {
                    if(obj == null) obj = new global::FenveNo.DKSignIn();

                    obj.day = source.ReadInt32();
                    break;
                }
                default:
                    if(obj == null) obj = new global::FenveNo.DKSignIn();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKSignIn();

        return obj;
    }
    private static void Write(FenveNo.DKClothes obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::FenveNo.DKClothes)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKClothes), obj.GetType());

        string text = obj.showName;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        string text2 = obj.icon;
        if(text2 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text2, dest);
        }
        string text3 = obj.desc;
        if(text3 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(text3, dest);
        }
        string text4 = obj.assetPath;
        if(text4 != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(text4, dest);
        }
        global::FenveNo.DKKeyValue<int, float> DKKeyValueInt32Single = obj.cost;
        // cost uses the int/float pair at field 5, the same number and pair type as in DKPet.
        if(DKKeyValueInt32Single != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            var token = ProtoWriter.StartSubItem(DKKeyValueInt32Single, dest);
            Write(DKKeyValueInt32Single, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // ownerId, hp, star and isDefaultTrial take fields 6 to 9, whereas DKPet has star at 9 and
        // isDefaultTrial at 12.
        int num = obj.ownerId;
        if(num != default(int)) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = obj.hp;
        if(num2 != default(int)) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        int num3 = obj.star;
        if(num3 != default(int)) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }
        int num4 = obj.isDefaultTrial;
        if(num4 != default(int)) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num4, dest);
        }
    }
    private static global::FenveNo.DKClothes Read(FenveNo.DKClothes obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKClothes();

                    obj.showName = source.ReadString();
                    break;
                }
                case 2: {
                    if(obj == null) obj = new global::FenveNo.DKClothes();

                    obj.icon = source.ReadString();
                    break;
                }
                case 3: {
                    if(obj == null) obj = new global::FenveNo.DKClothes();

                    obj.desc = source.ReadString();
                    break;
                }
                case 4: {
                    if(obj == null) obj = new global::FenveNo.DKClothes();

                    obj.assetPath = source.ReadString();
                    break;
                }
                case 5: {
                    if(obj == null) obj = new global::FenveNo.DKClothes();
                    // Merges into an existing cost pair, as the DKPet reader does.
                    var __value = obj.cost;
                    var token = ProtoReader.StartSubItem(source);
                    FenveNo.DKKeyValue<int, float> DKKeyValueInt32Single = Read(__value, source);
                    ProtoReader.EndSubItem(token, source);
                    obj.cost = DKKeyValueInt32Single;
                    break;
				}
                case 6: {
                    if(obj == null) obj = new global::FenveNo.DKClothes();

                    obj.ownerId = source.ReadInt32();
                    break;
                }
                case 7: {
                    if(obj == null) obj = new global::FenveNo.DKClothes();

                    obj.hp = source.ReadInt32();
                    break;
                }
                case 8: {
                    if(obj == null) obj = new global::FenveNo.DKClothes();

                    obj.star = source.ReadInt32();
                    break;
                }
                case 9: {
                    if(obj == null) obj = new global::FenveNo.DKClothes();

                    obj.isDefaultTrial = source.ReadInt32();
                    break;
                }
                default:
                    if(obj == null) obj = new global::FenveNo.DKClothes();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKClothes();

        return obj;
    }
    private static void Write(FenveNo.DKUpgradeGameSkill obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::FenveNo.DKUpgradeGameSkill)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKUpgradeGameSkill), obj.GetType());

        // A MaxLevel of 0 is omitted and reads back as the constructor value.
        int num = obj.MaxLevel;
        if(num != default(int)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // PlusValues and Prices are written as single strings, not as repeated fields.
        string text = obj.PlusValues;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        string text2 = obj.Prices;
        if(text2 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(text2, dest);
        }
        int num2 = obj.IsUnlocked;
        // IsUnlocked is an int, so any non-zero value is written and read back as is.
        if(num2 != default(int)) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
    }
    /// <summary>
    /// Four cases, one per written field.
    /// </summary>
    private static global::FenveNo.DKUpgradeGameSkill Read(FenveNo.DKUpgradeGameSkill obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKUpgradeGameSkill();

                    obj.MaxLevel = source.ReadInt32();
                    break;
                }
                case 2: {
                    if(obj == null) obj = new global::FenveNo.DKUpgradeGameSkill();

                    obj.PlusValues = source.ReadString();
                    break;
                }
                case 3: {
                    if(obj == null) obj = new global::FenveNo.DKUpgradeGameSkill();

                    obj.Prices = source.ReadString();
                    break;
                }
                case 4: {
                    if(obj == null) obj = new global::FenveNo.DKUpgradeGameSkill();

                    obj.IsUnlocked = source.ReadInt32();
                    break;
                }
                default:
                    if(obj == null) obj = new global::FenveNo.DKUpgradeGameSkill();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKUpgradeGameSkill();

        return obj;
    }
    private static void Write(FenveNo.DKAudioSource obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::FenveNo.DKAudioSource)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKAudioSource), obj.GetType());

        // path is the only field, so a null path leaves an empty nested message, which reads back
        // as a new DKAudioSource with path at its constructor value.
        string text = obj.path;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
    }
    private static global::FenveNo.DKAudioSource Read(FenveNo.DKAudioSource obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKAudioSource();

                    obj.path = source.ReadString();
                    break;
                }
                default:
                    if(obj == null) obj = new global::FenveNo.DKAudioSource();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKAudioSource();

        return obj;
    }
    private static void Write(FenveNo.DKGameAudioInfo obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::FenveNo.DKGameAudioInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKGameAudioInfo), obj.GetType());

        // requestAudios is one string at field 1, the only field of this type.
        string text = obj.requestAudios;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
    }
    private static global::FenveNo.DKGameAudioInfo Read(FenveNo.DKGameAudioInfo obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKGameAudioInfo();

                    obj.requestAudios = source.ReadString();
                    break;
                }
                default:
                    if(obj == null) obj = new global::FenveNo.DKGameAudioInfo();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKGameAudioInfo();

        return obj;
    }
    private static void Write(FenveNo.DKSkill obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::FenveNo.DKSkill)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKSkill), obj.GetType());

        string text = obj.showName;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        string text2 = obj.icon;
        if(text2 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text2, dest);
        }
        // star is an int at field 3, between the two strings and the two floats.
        int num = obj.star;
        if(num != default(int)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        float num2 = obj.cd;
        // Example: cd 2f and life 0.5f give two five-byte fields with header bytes 37 and 45.
        if(num2 != default(float)) {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num2, dest);
        }
        float num3 = obj.life;
        if(num3 != default(float)) {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num3, dest);
        }
        // type is field 6 and desc field 7, after the floats.
        int num4 = obj.type;
        if(num4 != default(int)) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num4, dest);
        }
        string text3 = obj.desc;
        if(text3 != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(text3, dest);
        }
    }
    private static global::FenveNo.DKSkill Read(FenveNo.DKSkill obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKSkill();

                    obj.showName = source.ReadString();
                    break;
                }
                case 2: {
                    if(obj == null) obj = new global::FenveNo.DKSkill();

                    obj.icon = source.ReadString();
                    break;
                }
                case 3: {
                    if(obj == null) obj = new global::FenveNo.DKSkill();

                    obj.star = source.ReadInt32();
                    break;
                }
                case 4: {
                    if(obj == null) obj = new global::FenveNo.DKSkill();

                    // ReadSingle pairs with the Fixed32 headers of cd and life, fields 4 and 5.
                    obj.cd = source.ReadSingle();
                    break;
                }
                case 5: {
                    if(obj == null) obj = new global::FenveNo.DKSkill();

                    obj.life = source.ReadSingle();
                    break;
                }
                case 6: {
                    if(obj == null) obj = new global::FenveNo.DKSkill();

                    obj.type = source.ReadInt32();
                    break;
                }
                case 7: {
                    if(obj == null) obj = new global::FenveNo.DKSkill();

                    obj.desc = source.ReadString();
                    break;
                }
                default:
                    if(obj == null) obj = new global::FenveNo.DKSkill();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKSkill();

        return obj;
    }
    private static void Write(FenveNo.DKPerson obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::FenveNo.DKPerson)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKPerson), obj.GetType());

        // data is the only field, so a null or empty list writes nothing, and reading then leaves
        // data as the constructor set it.
        List<int> list = obj.data;
        if(list != null) {
            for(int i = 0; i < list.Count; i++) {
                // Field 1 here is data inside the DKPerson item; it does not clash with the
                // DKObject id, which is field 1 of the enclosing message.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(list[i], dest);
            }
        }
    }
    private static global::FenveNo.DKPerson Read(FenveNo.DKPerson obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKPerson();
                    var __list = obj.data;
                    // A missing data list is created on the first value; an existing one is
                    // extended.
                    if(__list == null) obj.data = __list = new List<int>();
                    int fieldNumber = source.FieldNumber;
                    do __list.Add(source.ReadInt32());
                    while(source.TryReadFieldHeader(fieldNumber));
                    obj.data = __list;
                    break;
                }
                default:
                    if(obj == null) obj = new global::FenveNo.DKPerson();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKPerson();

        return obj;
    }
    private static void Write(FenveNo.DKUseItem obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::FenveNo.DKUseItem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKUseItem), obj.GetType());

        // name, initCount and icon take fields 1 to 3.
        string text = obj.name;
        if(text != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        int num = obj.initCount;
        // An initCount of 0 is omitted, so a zero count reads back as the constructor value.
        if(num != default(int)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        string text2 = obj.icon;
        if(text2 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(text2, dest);
        }
    }
    private static global::FenveNo.DKUseItem Read(FenveNo.DKUseItem obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKUseItem();

                    obj.name = source.ReadString();
                    break;
                }
                case 2: {
                    if(obj == null) obj = new global::FenveNo.DKUseItem();

                    obj.initCount = source.ReadInt32();
                    break;
                }
                case 3: {
                    if(obj == null) obj = new global::FenveNo.DKUseItem();

                    obj.icon = source.ReadString();
                    break;
                }
                default:
                    if(obj == null) obj = new global::FenveNo.DKUseItem();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKUseItem();

        return obj;
    }
    private static void Write(FenveNo.DKList obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::FenveNo.DKList)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKList), obj.GetType());

        // Each list element goes through the DKObject writer, so elements of mixed subtypes keep
        // their concrete type in a round trip. A null element would fail in that writer.
        List<global::FenveNo.DKObject> list = obj.dkObjectList;
        if(list != null) {
            for(int i = 0; i < list.Count; i++) {
                // Field 1 repeats once per element; DKList has no other field.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                var token = ProtoWriter.StartSubItem(list[i], dest);
                // Overload resolution picks Write(DKObject) from the declared element type, and
                // that writer adds the wrapper for the element's concrete type.
                Write(list[i], dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
    private static global::FenveNo.DKList Read(FenveNo.DKList obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKList();
                    var __list = obj.dkObjectList;
                    // An existing dkObjectList is extended, not replaced, when an object is passed
                    // in.
                    if(__list == null) obj.dkObjectList = __list = new List<global::FenveNo.DKObject>();
                    var __fieldNumber = source.FieldNumber;
                    do {
                        // Elements start from null so that the subtype wrapper inside each one
                        // decides the concrete type created.
                        var token = ProtoReader.StartSubItem(source);
                        FenveNo.DKObject DKObject = Read((global::FenveNo.DKObject)null, source);
                        ProtoReader.EndSubItem(token, source);
                        // Elements are appended in stream order; an element message with no fields
                        // still adds a plain DKObject, not null.
                        __list.Add(DKObject);
                    } while(source.TryReadFieldHeader(__fieldNumber));
                    obj.dkObjectList = __list;
                    break;
				}
                default:
                    if(obj == null) obj = new global::FenveNo.DKList();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKList();

        return obj;
    }
    /// <summary>
    /// Key/value pairs are sealed to their exact generic instance, since each one has its own Write
    /// and Read. A pair whose key and value are both zero is written as an empty nested message.
    /// </summary>
    private static void Write(FenveNo.DKKeyValue<int, int> obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::FenveNo.DKKeyValue<int, int>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKKeyValue<int, int>), obj.GetType());

        int num = obj.key;
        if(num != default(int)) {
            // Example: key 2 and value 100 give the bytes 8, 2, 16, 100, four bytes inside the
            // nested item.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = obj.value;
        if(num2 != default(int)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
    }
    /// <summary>
    /// A key or value absent from the stream keeps its value on the passed pair, or its constructor
    /// value on a new one.
    /// </summary>
    private static global::FenveNo.DKKeyValue<int, int> Read(FenveNo.DKKeyValue<int, int> obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKKeyValue<int, int>();

                    obj.key = source.ReadInt32();
                    break;
                }
                case 2: {
                    if(obj == null) obj = new global::FenveNo.DKKeyValue<int, int>();

                    obj.value = source.ReadInt32();
                    break;
                }
                default:
                    if(obj == null) obj = new global::FenveNo.DKKeyValue<int, int>();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKKeyValue<int, int>();

        return obj;
    }
    /// <summary>
    /// Each generic instance has its own Write; GetKeyImpl finds this one at index 18 by its exact
    /// closed type.
    /// </summary>
    private static void Write(FenveNo.DKKeyValue<int, float> obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::FenveNo.DKKeyValue<int, float>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKKeyValue<int, float>), obj.GetType());

        int num = obj.key;
        if(num != default(int)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        float num2 = obj.value;
        if(num2 != default(float)) {
            // The value goes out as Fixed32 while the key stays a varint.
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num2, dest);
        }
    }
    private static global::FenveNo.DKKeyValue<int, float> Read(FenveNo.DKKeyValue<int, float> obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKKeyValue<int, float>();

                    obj.key = source.ReadInt32();
                    break;
                }
                case 2: {
                    if(obj == null) obj = new global::FenveNo.DKKeyValue<int, float>();

                    obj.value = source.ReadSingle();
                    break;
                }
                default:
                    if(obj == null) obj = new global::FenveNo.DKKeyValue<int, float>();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKKeyValue<int, float>();

        return obj;
    }
    private static void Write(FenveNo.DKKeyValue<float, float> obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::FenveNo.DKKeyValue<float, float>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKKeyValue<float, float>), obj.GetType());

        float num = obj.key;
        if(num != default(float)) {
            // Both members use Fixed32, so each non-zero member costs five bytes, one header byte
            // plus four.
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        float num2 = obj.value;
        if(num2 != default(float)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num2, dest);
        }
    }
    /// <summary>
    /// Both cases use ReadSingle, matching the two Fixed32 headers.
    /// </summary>
    private static global::FenveNo.DKKeyValue<float, float> Read(FenveNo.DKKeyValue<float, float> obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKKeyValue<float, float>();

                    obj.key = source.ReadSingle();
                    break;
                }
                case 2: {
                    if(obj == null) obj = new global::FenveNo.DKKeyValue<float, float>();

                    obj.value = source.ReadSingle();
                    break;
                }
                default:
                    if(obj == null) obj = new global::FenveNo.DKKeyValue<float, float>();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKKeyValue<float, float>();

        return obj;
    }
    private static void Write(FenveNo.DKKeyValue<float, int> obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::FenveNo.DKKeyValue<float, int>)) TypeModel.ThrowUnexpectedSubtype(typeof(global::FenveNo.DKKeyValue<float, int>), obj.GetType());

        // The mirror of the int/float pair: the key is Fixed32 and the value a varint.
        float num = obj.key;
        if(num != default(float)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(num, dest);
        }
        int num2 = obj.value;
        if(num2 != default(int)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
    }
    private static global::FenveNo.DKKeyValue<float, int> Read(FenveNo.DKKeyValue<float, int> obj, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
            switch(num) {
                case 1: {
                    if(obj == null) obj = new global::FenveNo.DKKeyValue<float, int>();

                    obj.key = source.ReadSingle();
                    break;
                }
                case 2: {
                    if(obj == null) obj = new global::FenveNo.DKKeyValue<float, int>();

                    obj.value = source.ReadInt32();
                    break;
                }
                default:
                    if(obj == null) obj = new global::FenveNo.DKKeyValue<float, int>();
                    source.SkipField();
                    break;
            }
        if(obj == null) obj = new global::FenveNo.DKKeyValue<float, int>();

        return obj;
    }
    /// <summary>
    /// TaskType is written through the DKTaskBase field 8 table, never on its own. This method
    /// produces no bytes for key 21.
    /// </summary>
    private static void Write(global::FenveNo.TaskType obj, ProtoWriter dest){
        
        
    }
    /// <summary>
    /// Returns the given value unchanged, because no fields are read for a standalone TaskType.
    /// </summary>
    private static global::FenveNo.TaskType Read(global::FenveNo.TaskType obj, ProtoReader source){
        
        // Returns obj as passed, which is the enum default when ReadTaskType was given null.
        return obj;
    }
    
    /// <summary>
    /// Maps a type to the key used by Serialize and Deserialize. Indices 0 to 14 are all collapsed
    /// to 15, the DKObject key, so every listed subtype is written and read through the DKObject
    /// entry point. That entry point emits the subtype wrapper that lets a reader rebuild the
    /// concrete type. For example, DKHero at index 1 gets key 15, and its data goes out inside
    /// field 14 of a DKObject message. Indices 15 to 21 keep their own position, and a type not in
    /// knownTypes gives -1.
    /// </summary>
    protected override int GetKeyImpl(global::System.Type type)
    {
        // Set from Array.IndexOf; it is -1 when the type is absent, which no case matches, so -1
        // is returned as is.
        int index;
        // The switch relies on the order of knownTypes set in the constructor. Reordering or
        // inserting entries there changes which types are collapsed to 15. It also changes the
        // keys that the switches in Serialize and Deserialize expect.
        switch (
        index = global::System.Array.IndexOf(knownTypes, type))
        {
		case 0:
		case 1:
		case 2:
		case 3:
		case 4:
		case 5:
		case 6:
		case 7:
		case 8:
		case 9:
		case 10:
		case 11:
		case 12:
		case 13:
		case 14:
		 // Example: DKTaskGroth at index 3 also returns 15, so it is written as a DKObject message
		 // whose field 18 wraps a DKTaskBase message whose field 10 holds it.
		 return 15;
		}
		// Example: DKList at index 16 keeps key 16, and DKKeyValue<int, float> at index 18 keeps
		// 18.
		return index;
    }
    
    

    /// <summary>
    /// Dispatches on the key from GetKeyImpl. Keys 0 to 14 normally never arrive here, because
    /// GetKeyImpl maps those types to 15. An unknown key writes nothing and does not throw.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
	    // value is cast to the key's type, so a value of another type throws InvalidCastException
	    // before anything is written.
	    switch(key)	
	    {
	    case 0:    
	        // Cases 0 to 14 write the exact type with no DKObject wrapper and no id, so a reader
	        // using the same key rebuilds only that type's own fields.
	        Write((global::FenveNo.DKRecharge)value, dest);
         break;
       case 1:    
	        Write((global::FenveNo.DKHero)value, dest);
         break;
       case 2:    
	        Write((global::FenveNo.DKTaskBase)value, dest);
         break;
       case 3:    
	        Write((global::FenveNo.DKTaskGroth)value, dest);
         break;
       case 4:    
	        Write((global::FenveNo.DKLuckDraw)value, dest);
         break;
       case 5:    
	        Write((global::FenveNo.DKStore)value, dest);
         break;
       case 6:    
	        Write((global::FenveNo.DKPet)value, dest);
         break;
       case 7:    
	        Write((global::FenveNo.DKSignIn)value, dest);
         break;
       case 8:    
	        Write((global::FenveNo.DKClothes)value, dest);
         break;
       case 9:    
	        Write((global::FenveNo.DKUpgradeGameSkill)value, dest);
         break;
       case 10:    
	        Write((global::FenveNo.DKAudioSource)value, dest);
         break;
       case 11:    
	        Write((global::FenveNo.DKGameAudioInfo)value, dest);
         break;
       case 12:    
	        Write((global::FenveNo.DKSkill)value, dest);
         break;
       case 13:    
	        Write((global::FenveNo.DKPerson)value, dest);
         break;
       case 14:    
	        Write((global::FenveNo.DKUseItem)value, dest);
         break;
       case 15:    
	        // Key 15 handles DKObject and every folded type; the DKObject writer picks the
	        // concrete branch at run time.
	        Write((global::FenveNo.DKObject)value, dest);
         break;
       case 16:    
	        Write((global::FenveNo.DKList)value, dest);
         break;
       case 17:    
	        Write((global::FenveNo.DKKeyValue<int, int>)value, dest);
         break;
       case 18:    
	        Write((global::FenveNo.DKKeyValue<int, float>)value, dest);
         break;
       case 19:    
	        Write((global::FenveNo.DKKeyValue<float, float>)value, dest);
         break;
       case 20:    
	        Write((global::FenveNo.DKKeyValue<float, int>)value, dest);
         break;
       case 21:    
	        Write((global::FenveNo.TaskType)value, dest);
         break;
           default:
            break;
        }
    }
    /// <summary>
    /// value is the existing instance to merge into, or null to create a new one. An unknown key
    /// returns null.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
	    // A null value passes every reference-type cast, so the chosen Read creates a fresh
	    // instance; a non-null value of the wrong type throws InvalidCastException.
	    switch(key)	
	    {
	    case 0:
	         return Read((global::FenveNo.DKRecharge)value, source);
        case 1:
	         return Read((global::FenveNo.DKHero)value, source);
        case 2:
	         return Read((global::FenveNo.DKTaskBase)value, source);
        case 3:
	         return Read((global::FenveNo.DKTaskGroth)value, source);
        case 4:
	         return Read((global::FenveNo.DKLuckDraw)value, source);
        case 5:
	         return Read((global::FenveNo.DKStore)value, source);
        case 6:
	         return Read((global::FenveNo.DKPet)value, source);
        case 7:
	         return Read((global::FenveNo.DKSignIn)value, source);
        case 8:
	         return Read((global::FenveNo.DKClothes)value, source);
        case 9:
	         return Read((global::FenveNo.DKUpgradeGameSkill)value, source);
        case 10:
	         return Read((global::FenveNo.DKAudioSource)value, source);
        case 11:
	         return Read((global::FenveNo.DKGameAudioInfo)value, source);
        case 12:
	         return Read((global::FenveNo.DKSkill)value, source);
        case 13:
	         return Read((global::FenveNo.DKPerson)value, source);
        case 14:
	         return Read((global::FenveNo.DKUseItem)value, source);
        case 15:
	         // Key 15 returns whatever concrete type the wrapper named, typed as object; a message
	         // with no wrapper gives a plain DKObject.
	         return Read((global::FenveNo.DKObject)value, source);
        case 16:
	         return Read((global::FenveNo.DKList)value, source);
        case 17:
	         return Read((global::FenveNo.DKKeyValue<int, int>)value, source);
        case 18:
	         return Read((global::FenveNo.DKKeyValue<int, float>)value, source);
        case 19:
	         return Read((global::FenveNo.DKKeyValue<float, float>)value, source);
        case 20:
	         return Read((global::FenveNo.DKKeyValue<float, int>)value, source);
        case 21:
	         // The TaskType comes back boxed, equal to the passed value or to the enum default,
	         // since no bytes are read.
	         return ReadTaskType(value, source);
           default:
            return null;
        }
    }
    
    /// <summary>
    /// A boxed enum cannot be cast from null, so a null value is replaced by the enum's default
    /// before Read is called.
    /// </summary>
    internal static object ReadTaskType(object value, ProtoReader source) => value == null ? Read(default(global::FenveNo.TaskType), source) : Read((global::FenveNo.TaskType)value, source);
    
}

#endregion
