/*
 * Writes the int in sortingOrderIn to the sortingOrder property of the renderer in
 * SkinnedMeshRendererIn, then forwards the renderer through SkinnedMeshRendererOut. Without a
 * renderer the property is left alone, errorMessage is set and "Error" fires instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[VisualLogicBlockDescriptionAttribute( "Sets sortingOrder (Int32) property of SkinnedMeshRenderer" )
   ,VisualLogicBlockAttribute ( "sortingOrder", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set"  )]
public class SkinnedMeshRenderersortingOrderSet : LogicBlock {
   public Variable SkinnedMeshRendererIn;
   [Parameter( VariableType.Input, typeof(int), Name = "sortingOrder" )]
   public Variable sortingOrderIn;
   public Variable SkinnedMeshRendererOut;
   [Parameter( VariableType.Output, typeof(string), Name = "Error Message" )]
   public Variable errorMessage;

   [EntryTrigger]
   public void In() {
      UnityEngine.SkinnedMeshRenderer skinnedMeshRenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      bool isNotNull = ( skinnedMeshRenderer != null );
      if ( !isNotNull ) {
         errorMessage.Value = "SkinnedMeshRenderer is NULL";
         ActivateTrigger("Error");
         return;
      }
      if ( isNotNull ) {
         // The (int) unboxing accepts only a boxed int. A null Value throws
         // NullReferenceException, and another numeric type such as a boxed float throws
         // InvalidCastException.
         skinnedMeshRenderer.sortingOrder = (int)sortingOrderIn.Value;
         // The output is set only after the assignment succeeds, so downstream blocks receive the
         // renderer already carrying the new order.
         SkinnedMeshRendererOut.Value = skinnedMeshRenderer;
         ActivateTrigger();
         return;
      }
   }

   public override void OnInitializeDefaultData() {
      RegisterOutputTrigger( "Exit" );
      RegisterOutputTrigger( "Error" );
   }

} // end SkinnedMeshRenderersortingOrderSet
} // end namespace
