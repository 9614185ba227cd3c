using ClientTaobaoApi.API;

/// <summary>
/// 获取单个sku
/// </summary>
public class SkuItem:item
{
    
}
