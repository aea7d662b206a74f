using FenveNo;

// The library's example: a small data table written and read back with MySerializer.
string path = args.Length > 0 ? args[0] : "table.bin";
var table = new DKList
{
    dkObjectList = new List<DKObject>
    {
        new DKHero { id = 1, showName = "Runner", skillList = new List<int> { 3, 4 }, star = 2 },
        new DKTaskGroth { id = 2, desc = "Run 1000 m", taskType = TaskType.Growth, groupId = 1,
            jumpCost = new DKKeyValue<int, int> { key = 1, value = 5 } },
        new DKRecharge { id = 3, price = 6f, desc = "60 gems",
            goods = new List<DKKeyValue<int, int>> { new DKKeyValue<int, int> { key = 1, value = 60 } } },
    }
};
var serializer = new MySerializer();
using (var file = File.Create(path))
    serializer.Serialize(file, table);
Console.WriteLine($"wrote {table.dkObjectList.Count} rows to {path} ({new FileInfo(path).Length} bytes)");

DKList loaded;
using (var file = File.OpenRead(path))
    loaded = (DKList)serializer.Deserialize(file, null, typeof(DKList));
foreach (var row in loaded.dkObjectList)
{
    string fields = row switch
    {
        DKHero hero => $"showName={hero.showName} skills=[{string.Join(",", hero.skillList)}] hasSkill(4)={hero.hasSkill(4)}",
        DKTaskGroth task => $"desc={task.desc} taskType={task.taskType} jumpCost={task.jumpCost.key}x{task.jumpCost.value}",
        DKRecharge recharge => $"price={recharge.price} desc={recharge.desc} goods={recharge.goods.Count}",
        _ => "",
    };
    Console.WriteLine($"{row.GetType().Name} id={row.id} {fields}");
}
