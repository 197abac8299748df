using System;
using System.Collections.Generic;

namespace EvlaVio.Entities
{
	/// <summary>
	/// Keeps the tracked entities by their tracking key.
	/// </summary>
	public static class EntityManager
	{
		private static readonly Dictionary<string, IEntity> trackedEntities = new Dictionary<string, IEntity>();

		/// <summary>
		/// When false, an entity stops being tracked once it is changed.
		/// </summary>
		public static bool TrackChangedEntities { get; set; }

		public static void StopTracking(string key)
		{
			IEntity entity;
			lock (trackedEntities)
			{
				if (key == null || !trackedEntities.TryGetValue(key, out entity))
					return;
				trackedEntities.Remove(key);
			}
			entity.IsEntityTracked = false;
		}
	}
}
