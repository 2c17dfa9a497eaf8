/*
 * COM-visible contract for settings objects that can be updated, with an int result, and restored.
 */
using System.Runtime.InteropServices;

namespace Mirilix.SDK
{
   [GuidAttribute("0F447D8A-EEBB-4297-8109-68FC5AFDFCE3")]
   public interface IConversionSettings
   {
      #region Abstract Function

      [DispId(1)]
      int Update();

      [DispId(2)]
      void Restore();

      #endregion
   }
}
