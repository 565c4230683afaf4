/*
 * Data holders: a code with a list of nodes, where each node carries a model map and an SAE
 * string. The node list is the only member that can be read back.
 */
using System.Collections.Generic;

using CaltaZo.OBD2;

namespace CaltaZo.DTC
{
	internal class VagCode
	{
		int num;
		List<VagCodeNode> nodes = new List<VagCodeNode>();
		public int Code { set { num = value; } }
		public List<VagCodeNode> Nodes { get { return nodes; } private set { nodes = value; } }
	}

	internal class VagCodeNode
	{
		Dictionary<string, string> dModels = new Dictionary<string, string>();
		public Dictionary<string, string> Models { set { dModels = value; } }

		string sae;
		public string SAE { set { sae = value; } }
	}
}
