/*
 * Horizontal text placement, where middleCenter is another name for Center.
 */
namespace GALRAVIO.MMIBR185.Modules
{
    public enum ValueBevelTextAlignment { Left, Center, Right, middleCenter = Center }
}
