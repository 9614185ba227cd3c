/**
 * 商品基类
 */
namespace ClientTaobaoApi.API
{
    /// <summary>
    /// Has no members; the example stores a SkuItem in a variable of this type.
    /// </summary>
    public class item
    {
    }
}
