using System.Runtime.InteropServices;

namespace Mirilix.SDK
{
   /// <summary>
   ///    Enumerate pbAddToPubDoc result
   /// </summary>
   [GuidAttribute("E53F4797-BBB2-447e-A8F7-0B076146BA9B")]
   public enum AddToPubDocResultEnu
   {
      /// <summary>
      ///    	Successfully warn that the annotation objects on the clipping box exceeding the bounds of native pagesize, 
      ///    and the operation of clipping will be ignored.	
      /// </summary>
      pbWarnAcadPlotTypeNotSupportAnnotations = 1,

      /// <summary>
      ///    Success.
      /// </summary>
      pbAddToPubDocSuccessful = 0 ,

      /// <summary>
      ///    Failed because the user cancels the operation 
      /// </summary>
      pbUserCancelled = -1 ,

      /// <summary>
      ///    Failed since a runtime error occurred
      /// </summary>
      pbRuntimeError = -2 ,

      /// <summary>
      ///    Failed since CreateMirilixComponents failed 
      /// </summary>
      pbCreateMirilixComponentsFailed = -3 ,

      /// <summary>
      ///    Failed since the AcadApplication failed
      /// </summary>
      pbNativeAppActiveXFailure = -4 ,

      /// <summary>
      ///    Failed since the PlotSettings is missing
      /// </summary>
      pbNativePlotSettingsNotExist = -5 ,

      /// <summary>
      ///    Failed since locating cordination system of annotations failed
      /// </summary>
      pbLocateAnnotationCoordSysFailed = -6 ,

      /// <summary>
      ///    Failed since AcadApplication.SetPlotterSearchFolder failed 
      /// </summary>
      pbAcadSetPlotterSearchFolderFailed = -7 ,

      /// <summary>
      ///    Failed since AcadApplication.SetPlotter failed
      /// </summary>
      pbAcadSetPlotterFailed = -8 ,

      /// <summary>
      ///    Failed since set media failed
      /// </summary>
      pbAcadSetMediaFailed = -9 ,

      /// <summary>
      ///    Failed since selecting view failed
      /// </summary>
      pbAcadSetViewFailed = -10 ,

      /// <summary>
      ///    Failed since plot style driver is not available 
      /// </summary>
      pbAcadPsPrinterDriverNotAvail = -11 ,

      /// <summary>
      ///    Failed since PublishToPDF failed
      /// </summary>
      pbAddPstoPubDocFailed = -12 ,
      /// <summary>
      /// Zero means success, negative values are failures and positive values are warnings, so
      /// callers can test the sign. Keep this scheme when adding codes and never reuse an existing
      /// value, since callers compare the numbers directly.
      /// </summary>
      pbLayoutNotExist = -13
   }
}
