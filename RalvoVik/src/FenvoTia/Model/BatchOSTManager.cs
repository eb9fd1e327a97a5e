/*
 * Declares an empty model class whose constructor does no work.
 */
namespace FenvoTia.Model
{
    class BatchOSTManager
    {
        public BatchOSTManager()
        {
        }
    }
}
