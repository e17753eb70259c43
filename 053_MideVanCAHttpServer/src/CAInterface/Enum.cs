/*
 * Defines a two-member enum of handling modes; 循环 has value zero.
 */
namespace MideVan.CA.HttpServer.CAInterface
{
    enum 处理方式
    {
        循环,
        合并
    }
}
