/*
 * Assigns the Transform from lightProbeAnchorIn to the lightProbeAnchor property of the
 * SkinnedMeshRenderer in SkinnedMeshRendererIn, then passes the same renderer on through
 * SkinnedMeshRendererOut. If no renderer is supplied, nothing is assigned; errorMessage is set and
 * the "Error" trigger fires instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[VisualLogicBlockDescriptionAttribute( "Sets lightProbeAnchor (Transform) property of SkinnedMeshRenderer" )
   ,VisualLogicBlockAttribute ( "lightProbeAnchor", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set"  )]
public class SkinnedMeshRendererlightProbeAnchorSet : LogicBlock {
   public Variable SkinnedMeshRendererIn;
   [Parameter( VariableType.Input, typeof(UnityEngine.Transform), Name = "lightProbeAnchor" )]
   public Variable lightProbeAnchorIn;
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
         // This is a direct cast rather than "as": a null input passes through as null, but a
         // value of any other type throws InvalidCastException before the output is written.
         skinnedMeshRenderer.lightProbeAnchor = (UnityEngine.Transform)lightProbeAnchorIn.Value;
         SkinnedMeshRendererOut.Value = skinnedMeshRenderer;
         ActivateTrigger();
         return;
      }
   }

   public override void OnInitializeDefaultData() {
      RegisterOutputTrigger( "Exit" );
      RegisterOutputTrigger( "Error" );
   }

} // end SkinnedMeshRendererlightProbeAnchorSet
} // end namespace
