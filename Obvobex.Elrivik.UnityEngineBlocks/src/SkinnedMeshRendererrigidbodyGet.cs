/*
 * Publishes the rigidbody property of the renderer in SkinnedMeshRendererIn on rigidbodyOut. A
 * missing, destroyed or wrongly typed input is reported by writing "SkinnedMeshRenderer is NULL"
 * to errorMessage and firing "Error". A valid renderer has its property stored, and
 * ActivateTrigger is called with no name.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[System.Obsolete]
[VisualLogicBlockDescriptionAttribute( "Return rigidbody (Rigidbody) property of SkinnedMeshRenderer" )
   ,VisualLogicBlockAttribute ( "rigidbody", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get"  )]
public class SkinnedMeshRendererrigidbodyGet : LogicBlock {
   public Variable SkinnedMeshRendererIn;
   [Parameter( VariableType.Output, typeof(UnityEngine.Rigidbody), Name = "rigidbody" )]
   public Variable rigidbodyOut;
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
         rigidbodyOut.Value = skinnedMeshRenderer.rigidbody;
         ActivateTrigger();
         return;
      }
   }

   public override void OnInitializeDefaultData() {
      // The "Error" name here must match the string In passes to ActivateTrigger, since that is
      // the exit taken when the renderer is missing.
      RegisterOutputTrigger( "Exit" );
      RegisterOutputTrigger( "Error" );
   }

} // end SkinnedMeshRendererrigidbodyGet
} // end namespace
