/*
 * Tests the DK data classes and MySerializer. A table holding one row of each DKObject subtype is
 * written and read back, and each row must come back as its own subclass. MySerializer's bytes are
 * also compared with those of protobuf-net's attribute-driven RuntimeTypeModel. Bytes and
 * RoundTrip are the shared helpers; every test builds fresh serializers, so no state carries over
 * between tests. Other tests cover values the serializer refuses, building rows from text columns,
 * DKHero.hasSkill and DKPerson.getDataStr.
 */
using FenveNo;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

public class DataLibraryTests
{
    /// <summary>
    /// Builds the int/int pairs used for goods, prizes and costs in the rows below.
    /// </summary>
    static DKKeyValue<int, int> Pair(int k, int v) => new DKKeyValue<int, int> { key = k, value = v };

    // One row of each DKObject subtype, every ProtoMember set.
    static DKList MixedTable() => new DKList
    {
        dkObjectList = new List<DKObject>
        {
            new DKRecharge { id = 1, price = 6.5f, type = 2, icon = "r.png", desc = "gems", goods = new List<DKKeyValue<int, int>> { Pair(1, 60), Pair(2, 5) }, SMSId = "sms1", discountStr = "-10%" },
            new DKHero { id = 2, showName = "hero", icon = "h.png", desc = "d", skillList = new List<int> { 3, 4 }, defaultClothesId = 5, clothesList = new List<int> { 5, 6 }, star = 3, showAudio = new List<int> { 7 }, hurtAudio = new List<int> { 8 }, startGameAudio = new List<int> { 9 }, hiAudio = new List<int> { 10 }, jumpAudio = new List<int> { 11 }, showOrder = 12 },
            new DKTaskBase { id = 3, icon = "t.png", desc = "daily", type_One = 1, type_Two = 2, type_Three = 3, prize = Pair(4, 5), parameter = 6, taskType = TaskType.Daily, toFinishId = 7 },
            new DKTaskGroth { id = 4, icon = "g.png", desc = "grow", type_One = 1, prize = Pair(8, 9), parameter = 2, taskType = TaskType.Growth, toFinishId = 5, baseTaskId = 6, groupId = 7, jumpCost = Pair(1, 5) },
            new DKLuckDraw { id = 5, SpeciallyUseFor = "s", DrawName = "n", DrawString = "ds", weight = 40, type = "t" },
            new DKStore { id = 6, price = Pair(1, 100), icon = "s.png", desc = "store", goods = new List<DKKeyValue<int, int>> { Pair(3, 1) } },
            new DKPet { id = 7, showName = "pet", icon = "p.png", desc = "d", assetPath = "a", cost = new DKKeyValue<int, float> { key = 1, value = 2.5f }, skillCD = 1.5f, skillDesc = "sd", otherEffectDesc = "o", star = 2, skillList = new List<int> { 1 }, bagAssetPath = "b", isDefaultTrial = 1 },
            new DKSignIn { id = 8, type = 1, prize = Pair(2, 3), day = 4 },
            new DKClothes { id = 9, showName = "c", icon = "c.png", desc = "d", assetPath = "a", cost = new DKKeyValue<int, float> { key = 2, value = 9.5f }, ownerId = 2, hp = 100, star = 1, isDefaultTrial = 1 },
            new DKUpgradeGameSkill { id = 10, MaxLevel = 5, PlusValues = "1|2", Prices = "10|20", IsUnlocked = 1 },
            new DKAudioSource { id = 11, path = "audio/a" },
            new DKGameAudioInfo { id = 12, requestAudios = "1,2" },
            new DKSkill { id = 13, showName = "k", icon = "k.png", star = 2, cd = 3.5f, life = 4.5f, type = 1, desc = "d" },
            new DKPerson { id = 14, data = new List<int> { 1, 2 } },
            new DKUseItem { id = 15, name = "item", initCount = 3, icon = "u.png" },
        }
    };

    /// <summary>
    /// Writes with whatever TypeModel it is given into memory, so one value can be written by
    /// MySerializer and by a RuntimeTypeModel and the two byte arrays compared.
    /// </summary>
    static byte[] Bytes(TypeModel model, object value)
    {
        var stream = new MemoryStream();
        model.Serialize(stream, value);
        return stream.ToArray();
    }

    /// <summary>
    /// Writes with one MySerializer and reads with a fresh one, passing null as the object to merge
    /// into and typeof(T) as the root type. A value declared as a base type, such as DKObject, is
    /// therefore read back through that base.
    /// </summary>
    static T RoundTrip<T>(T value) =>
        (T)new MySerializer().Deserialize(new MemoryStream(Bytes(new MySerializer(), value)), null, typeof(T));

    [Fact]
    public void MixedTableComesBackRowByRowAsItsOwnClasses()
    {
        var table = MixedTable();
        var back = RoundTrip(table);

        // Compares the runtime classes in order, so a row read back as its base class or in
        // another position fails here before any field is checked.
        Assert.Equal(table.dkObjectList.Select(o => o.GetType()), back.dkObjectList.Select(o => o.GetType()));
        // Index 3 is the DKTaskGroth row of MixedTable; the tuple mixes fields it inherits from
        // DKTaskBase (id, desc, taskType) with its own (groupId, jumpCost).
        var groth = Assert.IsType<DKTaskGroth>(back.dkObjectList[3]);
        Assert.Equal((4, "grow", TaskType.Growth, 7, 1, 5), (groth.id, groth.desc, groth.taskType, groth.groupId, groth.jumpCost.key, groth.jumpCost.value));
        var hero = Assert.IsType<DKHero>(back.dkObjectList[1]);
        Assert.Equal(new[] { 3, 4 }, hero.skillList);
        // Every ProtoMember of every row: the attribute model writes the loaded table as it wrote the original.
        var reference = RuntimeTypeModel.Create();
        Assert.Equal(Bytes(reference, table), Bytes(reference, back));
    }

    [Fact]
    public void SingleObjectsAndPairsRoundTrip()
    {
        // Declared as DKObject, so RoundTrip runs with T = DKObject: the skill is written and read
        // through the base type and must still come back as a DKSkill.
        DKObject single = new DKSkill { id = 13, showName = "k", cd = 3.5f };
        var skill = Assert.IsType<DKSkill>(RoundTrip(single));
        Assert.Equal((13, "k", 3.5f), (skill.id, skill.showName, skill.cd));

        // Each DKKeyValue type argument combination is round-tripped on its own: int/int,
        // int/float, float/float and float/int.
        Assert.Equal((1, 2), (RoundTrip(Pair(1, 2)).key, RoundTrip(Pair(1, 2)).value));
        var intFloat = RoundTrip(new DKKeyValue<int, float> { key = 3, value = 4.5f });
        Assert.Equal((3, 4.5f), (intFloat.key, intFloat.value));
        var floatFloat = RoundTrip(new DKKeyValue<float, float> { key = 5.5f, value = 6.5f });
        Assert.Equal((5.5f, 6.5f), (floatFloat.key, floatFloat.value));
        var floatInt = RoundTrip(new DKKeyValue<float, int> { key = 7.5f, value = 8 });
        Assert.Equal((7.5f, 8), (floatInt.key, floatInt.value));
    }

    [Fact]
    public void WritesTheSameBytesAsTheAttributeModel()
    {
        var table = MixedTable();
        // Equal arrays mean that, for every row of the mixed table, the field numbers, wire types
        // and subtype nesting match what the attributes describe.
        Assert.Equal(Bytes(RuntimeTypeModel.Create(), table), Bytes(new MySerializer(), table));
    }

    [Fact]
    public void TaskTypeOutsideOneToFourIsRefused()
    {
        // Casting 5 to TaskType compiles, but writing the task must throw ProtoException.
        var task = new DKTaskBase { id = 1, taskType = (TaskType)5 };
        Assert.Throws<ProtoException>(() => Bytes(new MySerializer(), (DKObject)task));

        // DKObject field 18 (DKTaskBase) holding field 8 (taskType) = 5.
        var bytes = new byte[] { 0x92, 0x01, 0x02, 0x40, 0x05 };
        // Reading refuses the same value, so a stored 5 never turns into an unnamed enum value.
        Assert.Throws<ProtoException>(() => new MySerializer().Deserialize(new MemoryStream(bytes), null, typeof(DKObject)));
    }

    /// <summary>
    /// A DKObject subclass with no place in the serializer's subtype list.
    /// </summary>
    class UnknownRow : DKObject { }

    [Fact]
    public void UnknownSubclassIsRefusedOnWrite()
    {
        var table = new DKList { dkObjectList = new List<DKObject> { new UnknownRow { id = 1 } } };
        // The unknown row is refused with InvalidOperationException on write, not with
        // ProtoException.
        Assert.Throws<InvalidOperationException>(() => Bytes(new MySerializer(), table));
    }

    [Fact]
    public void ObjectsAreBuiltFromTextRows()
    {
        // The constructor reads its string array in the order of these names: here id 21 and path
        // "audio/jump". The third column is not checked.
        Assert.Equal(new[] { "id", "path", "v_desc" }, DKAudioSource.GetXMLNodeNames());
        var audio = new DKAudioSource(new[] { "21", "audio/jump", "jump sound" });
        Assert.Equal((21, "audio/jump"), (audio.id, audio.path));

        // An id of "x" comes out as -1, while a weight of "heavy" throws FormatException below, so
        // the two columns are parsed differently.
        var draw = new DKLuckDraw(new[] { "x", "shop", "name", "str", "30", "desc", "gold" });
        Assert.Equal((-1, "shop", "name", "str", 30, "desc", "gold"),
            (draw.id, draw.SpeciallyUseFor, draw.DrawName, draw.DrawString, draw.weight, draw.v_DrawDesc, draw.type));
        Assert.Throws<FormatException>(() => new DKLuckDraw(new[] { "1", "s", "n", "d", "heavy", "v", "t" }));

        Assert.Equal(5, DKUpgradeGameSkill.GetXMLNodeNames().Length);
        // The five columns fill id, MaxLevel, PlusValues, Prices and IsUnlocked. Currentlevel is
        // expected to be 1 after construction.
        var upgrade = new DKUpgradeGameSkill(new[] { "7", "5", "1|2", "10|20", "1" });
        Assert.Equal((7, 5, "1|2", "10|20", 1, 1), (upgrade.id, upgrade.MaxLevel, upgrade.PlusValues, upgrade.Prices, upgrade.IsUnlocked, upgrade.Currentlevel));
    }

    [Fact]
    public void HeroHasOnlyTheSkillsInItsList()
    {
        var hero = new DKHero { skillList = new List<int> { 3, 4 } };
        Assert.True(hero.hasSkill(4));
        Assert.False(hero.hasSkill(5));
        // A hero with no skill list answers false instead of throwing, and so does one with an
        // empty list.
        Assert.False(new DKHero().hasSkill(4));
        Assert.False(new DKHero { skillList = new List<int>() }.hasSkill(4));
    }

    [Fact]
    public void PersonDataStrIsYellowRichText()
    {
        var person = new DKPerson { id = 5, data = new List<int> { 7, 8 } };
        // Each line is wrapped in a yellow colour tag and ended by " \n": first "id=5", then
        // "list[i] = value" for each entry.
        Assert.Equal("<color='yellow'>id=5</color> \n<color='yellow'>list[0] = 7</color> \n<color='yellow'>list[1] = 8</color> \n",
            person.getDataStr());
        // An empty list is not written, so the loaded person has none: only the id line.
        var loaded = RoundTrip(new DKPerson { id = 6, data = new List<int>() });
        Assert.Equal("<color='yellow'>id=6</color> \n", loaded.getDataStr());
    }
}
