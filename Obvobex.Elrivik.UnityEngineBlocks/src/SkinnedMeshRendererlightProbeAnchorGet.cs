/*
 * Reads the lightProbeAnchor Transform of a SkinnedMeshRenderer and places it on
 * lightprobeanchorOut. In checks the input first. Without a renderer it writes an error text and
 * fires "Error"; with one it stores the property and calls ActivateTrigger with no name.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[VisualLogicBlockAttribute ( "lightProbeAnchor", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get"  )
   ,VisualLogicBlockDescriptionAttribute( "Return lightProbeAnchor (Transform) property of SkinnedMeshRenderer" )]
public class SkinnedMeshRendererlightProbeAnchorGet : LogicBlock {
   public Variable SkinnedMeshRendererIn;
   [Parameter( VariableType.Output, typeof(UnityEngine.Transform), Name = "lightProbeAnchor" )]
   public Variable lightprobeanchorOut;
   [Parameter( VariableType.Output, typeof(string), Name = "Error Message" )]
   public Variable errorMessage;

   [EntryTrigger]
   public void In() {
      UnityEngine.SkinnedMeshRenderer skinnedMeshRenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      bool isNotNull = ( skinnedMeshRenderer != null );
      // A null result here covers both an empty input and a value of another type, because of the
      // "as" cast above; a destroyed renderer also lands here through Unity's overloaded !=.
      if ( !isNotNull ) {
         errorMessage.Value = "SkinnedMeshRenderer is NULL";
         ActivateTrigger("Error");
         return;
      }
      if ( isNotNull ) {
         lightprobeanchorOut.Value = skinnedMeshRenderer.lightProbeAnchor;
         ActivateTrigger();
         return;
      }
   }

   public override void OnInitializeDefaultData() {
      RegisterOutputTrigger( "Exit" );
      RegisterOutputTrigger( "Error" );
   }

} // end SkinnedMeshRendererlightProbeAnchorGet
} // end namespace
