namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;

 using Obvobex.Elrivik.Runtime;



/// <summary>
/// Block that reads a boolean setting that Terrain inherits, which is why it is listed under the
/// Inherited group.
/// </summary>
[VisualLogicBlock( "useGUILayout", "UnityEngine/Terrain", ParentName="[Inherited] Terrain Get" )]
[VisualLogicBlockDescription( "Return useGUILayout (Boolean) property of Terrain" )]
public class TerrainuseGUILayoutGet : LogicBlock
{
public Variable TerrainIn;
public Variable useguilayoutOut;
[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
public Variable errorMessage;
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      UnityEngine.Terrain terrain = TerrainIn.Value as UnityEngine.Terrain;
      // Missing, wrongly typed and destroyed Terrains all give false here.
      bool isNotNull = terrain != null;
      if (!isNotNull){
      errorMessage.Value = "Terrain is NULL";
      ActivateTrigger("Error");
      return;
      }
      else if (isNotNull){
      // The bool is boxed into the output, and only on the success path.
      useguilayoutOut.Value = terrain.useGUILayout;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
