/*
 * Hands out one FYService, created on the first read of Instance and reused afterwards, exposed
 * only through IFYService.
 */
namespace FYService
{
    public static class FYServiceBridge
    {
        private static IFYService instance = null;

        public static IFYService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new FYService();
                }
                return instance;
            }
        }
    }
}
