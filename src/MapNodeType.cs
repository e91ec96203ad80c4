//路线节点类型
public enum MapNodeType_ver0
{
    /// <summary>
    /// Older numbering; the same names carry different values in MapNodeType, so convert by name.
    /// </summary>
    Normal = 0,
    BornPoint_Home = 1,             //出生点-红
    BornPoint_Away = 2,             //出生点-蓝
    BasePoint_Home = 3,             //基地-红
    BasePoint_Away = 4,             //基地-蓝
    TowerPoint_Home = 5,            //塔-红
    TowerPoint_Away = 6,            //塔-蓝
    Block = 7,
    Block_Out = 8
}
//路线节点类型
public enum MapNodeType
{
    /// <summary>
    /// Block is 7 in MapNodeType_ver0 but 11 here.
    /// </summary>
    Normal = 0,
    BornPoint_Home = 1,             //出生点-红
    BornPointUp_Home = 2,           //出生点上路-红
    BornPointDown_Home = 3,         //出生点下路-红
    BornPoint_Away = 4,             //出生点-蓝
    BornPointUp_Away = 5,           //出生点上路-蓝
    BornPointDown_Away = 6,         //出生点下路-蓝
    BasePoint_Home = 7,             //基地-红
    BasePoint_Away = 8,             //基地-蓝
    TowerPoint_Home = 9,            //塔-红
    TowerPoint_Away = 10,           //塔-蓝
    Block = 11,                     //可移动
    Block_Out = 12                  //不可移动
}
