namespace Obvobex.Elrivik.UnityEngineBlocks
{
using System;

 using Obvobex.Elrivik.Runtime;



/// <summary>
/// Block that writes an inherited boolean setting onto a landscape and forwards that object.
/// </summary>
[VisualLogicBlock( "useGUILayout", "UnityEngine/Terrain", ParentName="[Inherited] Terrain Set" )]
[VisualLogicBlockDescription( "Sets useGUILayout (Boolean) property of Terrain" )]
public class TerrainuseGUILayoutSet : LogicBlock
{
public Variable TerrainIn;
public Variable useGUILayoutIn;
public Variable TerrainOut;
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
      // Wrongly typed input becomes null and is reported as an error instead of throwing.
      UnityEngine.Terrain terrain = TerrainIn.Value as UnityEngine.Terrain;
      bool isNotNull = terrain != null;
      if (!isNotNull){
      errorMessage.Value = "Terrain is NULL";
      ActivateTrigger("Error");
      return;
      }
      else if (isNotNull){
      // The unboxing cast throws on a null or non-bool input, after the Terrain check has already
      // passed.
      terrain.useGUILayout = (System.Boolean) useGUILayoutIn.Value;
      TerrainOut.Value = terrain;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
