/*
 * Reads the integer sortingOrder of a SkinnedMeshRenderer into sortingorderOut. In takes the
 * renderer from SkinnedMeshRendererIn. When that is null it sets errorMessage and fires "Error";
 * otherwise it stores the boxed int and calls ActivateTrigger with no name.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[VisualLogicBlockAttribute ( "sortingOrder", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get"  )
   ,VisualLogicBlockDescriptionAttribute( "Return sortingOrder (Int32) property of SkinnedMeshRenderer" )]
public class SkinnedMeshRenderersortingOrderGet : LogicBlock {
   public Variable SkinnedMeshRendererIn;
   [Parameter( VariableType.Output, typeof(int), Name = "sortingOrder" )]
   public Variable sortingorderOut;
   [Parameter( VariableType.Output, typeof(string), Name = "Error Message" )]
   public Variable errorMessage;

   [EntryTrigger]
   public void In() {
      UnityEngine.SkinnedMeshRenderer skinnedMeshRenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      // Through UnityEngine.Object's overloaded !=, a destroyed renderer fails this check the same
      // as an absent one.
      bool isNotNull = ( skinnedMeshRenderer != null );
      if ( !isNotNull ) {
         errorMessage.Value = "SkinnedMeshRenderer is NULL";
         ActivateTrigger("Error");
         return;
      }
      if ( isNotNull ) {
         sortingorderOut.Value = skinnedMeshRenderer.sortingOrder;
         ActivateTrigger();
         return;
      }
   }

   public override void OnInitializeDefaultData() {
      // Registers the exit names that In can fire; "Error" must match the literal used there.
      RegisterOutputTrigger( "Exit" );
      RegisterOutputTrigger( "Error" );
   }

} // end SkinnedMeshRenderersortingOrderGet
} // end namespace
