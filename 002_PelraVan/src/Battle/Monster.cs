namespace PelraVan.Battle
{
    /// <summary>
    /// A monster of the prototype sheet (Data.MstMonsterData): its id, name and parameters.
    /// </summary>
    public class Monster
    {
        public Monster(int id, string name, MonsterParam param)
        {
            ID = id;
            Name = name;
            Param = param;
        }

        public int ID { get; private set; }

        public string Name { get; private set; }

        public MonsterParam Param { get; private set; }
    }
}
