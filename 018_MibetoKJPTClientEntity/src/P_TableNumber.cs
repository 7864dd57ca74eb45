/*
 * Values run table by table in 保险, 担保, 银行, 证券 order, so 银行03表 is 2*4+2 = 10.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public enum P_TableNumber
    {
        保险01表,
        担保01表,
        银行01表,
        证券01表,
        保险02表,
        担保02表,
        银行02表,
        证券02表,
        保险03表,
        担保03表,
        银行03表,
        证券03表, 
        保险04表,
        担保04表,
        银行04表,
        证券04表,
     }
}
