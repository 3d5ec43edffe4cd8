/*
 * Returns the type member of a ProceduralPropertyDescription each time typeOut is read. When the
 * input is absent or of another type, it returns the enum's zero value instead.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name = "type", Category = "UnityEngine/ProceduralPropertyDescription", ParentName = "ProceduralPropertyDescription Get")]
	[VisualLogicBlockDescription("Return type (ProceduralPropertyType) field of ProceduralPropertyDescription")]
	public class ProceduralPropertyDescriptiontypeGet : LogicBlock
	{
		public Variable ProceduralPropertyDescriptionIn;

		/// <summary>
		/// The handler is bound by its name as a string, so renaming the method means changing this
		/// string.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "typeOutOut_onGetValue")]
		public Variable typeOut;
		
		public void typeOutOut_onGetValue(VariableEventArgs args)
		{
			if (ProceduralPropertyDescriptionIn.Value is UnityEngine.ProceduralPropertyDescription)
			{
				args.variableValue = ((UnityEngine.ProceduralPropertyDescription)ProceduralPropertyDescriptionIn.Value).type;
			}
			else
			{
				// default gives the member with underlying value 0, which looks the same as a real
				// instance set to that member.
				args.variableValue = default(UnityEngine.ProceduralPropertyType);
			}
		}
	}
}
