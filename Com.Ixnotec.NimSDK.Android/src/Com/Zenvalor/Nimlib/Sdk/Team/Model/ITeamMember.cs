namespace Com.Zenvalor.Nimlib.Sdk.Team.Model {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenvalor.nimlib.sdk.team.model']/interface[@name='TeamMember']"
	[global::Android.Runtime.Register ("com/zenvalor/nimlib/sdk/team/model/TeamMember", "", "Com.Zenvalor.Nimlib.Sdk.Team.Model.ITeamMemberInvoker")]
	public interface ITeamMember : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
