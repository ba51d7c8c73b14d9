// Stand-in for the component framework's application server (Welririx.Core), which is not in this
// repository: written from its callers in src/, with only the members they use.
namespace Welririx.Core
{
	using System;
	using Welririx.Core.Business;

	/// <summary>
	/// Creates components by moniker and tells the server's date.
	/// </summary>
	public static class ServerApplication
	{
		/// <summary>
		/// A new instance of the component class that the moniker (the class's full name) names,
		/// acting for the given user; null when no such class is in the build.
		/// </summary>
		public static IComponent NewComponent(string moniker, object userInfo)
		{
			Type type = typeof(ServerApplication).Assembly.GetType(moniker);
			if (type == null || type.IsAbstract || !typeof(Component).IsAssignableFrom(type))
			{
				return null;
			}
			Component component = (Component)Activator.CreateInstance(type);
			component.UserInfo = userInfo;
			return component;
		}

		/// <summary>
		/// Today's date on the server.
		/// </summary>
		public static DateTime GetDateToday()
		{
			return DateTime.Today;
		}
	}
}
