/*
 * Declares an empty class whose constructor does nothing.
 */
namespace WindowsFormsApplication1
{
    class Contoller
    {
        #region Constructor

        public Contoller()
        {

        }
        #endregion
    }
}
