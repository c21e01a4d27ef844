/*
 * Values are signed: disadvantage is -1, even 0, advantage +1.
 */
namespace PelraVan.Battle
{
    //自分の属性から見たときの相性の判定
    public enum AttributeDescision
    {
        Disadvance = -1,
        Even = 0,
        Advance = 1,
    }
}
