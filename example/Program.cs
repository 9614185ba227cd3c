/*
 * Logs each command-line argument, prefixed with the runtime type name of a SkuItem.
 */
using ClientTaobaoApi;
using ClientTaobaoApi.API;

/// <summary>
/// 示例：把每个参数写入日志
/// </summary>
public class Program
{
    public static void Main(string[] args)
    {
        item sku = new SkuItem();
        foreach (string arg in args)
        {
            Log.writeLog(sku.GetType().Name + " " + arg);
        }
    }
}
