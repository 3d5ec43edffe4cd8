/*
 * Reads the rigidbody2D property of a SkinnedMeshRenderer into rigidbody2dOut. In takes one of two
 * exits. With no usable renderer it sets errorMessage and fires "Error"; otherwise it writes the
 * output and calls ActivateTrigger with no name. OnInitializeDefaultData registers both trigger
 * names.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[VisualLogicBlockAttribute ( "rigidbody2D", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get"  )
   ,VisualLogicBlockDescriptionAttribute( "Return rigidbody2D (Rigidbody2D) property of SkinnedMeshRenderer" )]
public class SkinnedMeshRendererrigidbody2DGet : LogicBlock {
   public Variable SkinnedMeshRendererIn;
   [Parameter( VariableType.Output, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D" )]
   public Variable rigidbody2dOut;
   [Parameter( VariableType.Output, typeof(string), Name = "Error Message" )]
   public Variable errorMessage;

   [EntryTrigger]
   public void In() {
      UnityEngine.SkinnedMeshRenderer skinnedMeshRenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      // Because UnityEngine.Object overloads !=, a renderer that has been destroyed counts as null
      // here too.
      bool isNotNull = ( skinnedMeshRenderer != null );
      if ( !isNotNull ) {
         errorMessage.Value = "SkinnedMeshRenderer is NULL";
         ActivateTrigger("Error");
         return;
      }
      if ( isNotNull ) {
         // rigidbody2dOut is written only on this path, so after an error it keeps its previous
         // value.
         rigidbody2dOut.Value = skinnedMeshRenderer.rigidbody2D;
         ActivateTrigger();
         return;
      }
   }

   public override void OnInitializeDefaultData() {
      RegisterOutputTrigger( "Exit" );
      RegisterOutputTrigger( "Error" );
   }

} // end SkinnedMeshRendererrigidbody2DGet
} // end namespace
