#region Using Directives



#endregion

namespace Alvavik.BusinessHybrid
{
   /// <summary>
   /// Do not make changes to this class!
   /// </summary>
   public class taxon_unit_types : _taxon_unit_types
   {
      /// <summary>
      /// This only calls the generated base constructor.
      /// </summary>
      public taxon_unit_types()
         : base()
      {
      }
   }
}
