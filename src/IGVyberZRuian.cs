/*
 * Passes obec as a plain string; unlike the other interfaces, it has no ActivatedObject attribute
 * or base interface.
 */
namespace Telvovio.SzrRuian.Interface
{
    public interface IGVyberZRuian
    {
        void SetObec(string obec);
    }
}
