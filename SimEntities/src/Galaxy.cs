/*
 * Builds a starfield from a serialized list of stars, each given by right ascension, declination
 * and absolute magnitude. CreateStarfield derives one base diameter from StarDiameter and the
 * fixed starfield radius, then CreateStar turns each star into a billboard attached to this map
 * object. Every star is placed on the same sphere of radius StarfieldDistance, so a star's
 * Distance does not change where it is drawn; only its magnitude changes its size.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Engine;
using Engine.EntitySystem;
using Engine.MathEx;
using Engine.Renderer;
using Engine.MapSystem;
using Engine.Utils;

namespace SimEntities
{
	public class Galaxy : MapObject
	{
		#region Star class

		public class StarItem
		{
			[FieldSerialize]
			string name;
			[FieldSerialize]
			string properName;
			[FieldSerialize]
			double rightAscension;
			[FieldSerialize]
			double declination;
			[FieldSerialize]
			double absMagnitude;
			[FieldSerialize]
			double distance;

			public string Name
			{
				get { return name; }
				set { name = value; }
			}

			public string ProperName
			{
				get { return properName; }
				set { properName = value; }
			}

			[DefaultValue(0)]
			public double RightAscension
			{
				get { return rightAscension; }
				set { rightAscension = value; }
			}

			[DefaultValue(0)]
			public double Declination
			{
				get { return declination; }
				set { declination = value; }
			}

			[DefaultValue(0)]
			public double AbsMagnitude
			{
				get { return absMagnitude; }
				set { absMagnitude = value; }
			}

			[DefaultValue(0)]
			public double Distance
			{
				get { return distance; }
				set { distance = value; }
			}

			MapObjectAttachedBillboard star = null;
			public MapObjectAttachedBillboard Star { get { return star; } }
		}

		#endregion

		GalaxyType _type = null; public new GalaxyType Type { get { return _type; } }

		[FieldSerialize]
		List<StarItem> stars = new List<StarItem>();
		[TypeConverter(typeof(CollectionTypeConverter))]
		public List<StarItem> Stars
		{
			get { return stars; }
		}

		//distance from origin (all stars to this distance)
		static float starfieldDistanceAU = 150.0f;
		/// <summary>
		/// Computed once by the static initializer. starfieldDistanceAU is declared above it, so it
		/// already holds 150 when CalcStarfieldDistance runs; moving that field below this one
		/// would make the calculation read zero.
		/// </summary>
		public static float StarfieldDistance = CalcStarfieldDistance();

		[FieldSerialize]
		float starDiameter = 0.0f;
		[DefaultValue(0.0f)]
		public float StarDiameter
		{
			get { return starDiameter; }
			set { starDiameter = value; }
		}

		/// <summary>
		/// Converts the starfield radius from AU to km, then into scene units through the
		/// CelestialBody distance and display scale factors.
		/// </summary>
		static float CalcStarfieldDistance()
		{
			return (float)
				(double)AstronomyUtils.AUTokm((decimal)starfieldDistanceAU) *
				CelestialBody.DistanceScale *
				CelestialBody.DisplayScale;
		}

		void CreateStar(StarItem star, float baseDiameter)
		{
			MapObjectAttachedBillboard billboard = new MapObjectAttachedBillboard();

			// A lower magnitude is a brighter star, drawn larger: the disc's area follows the
			// brightness, so every 5 magnitudes less multiply the diameter by 10. E.g. base 30,
			// magnitude 0 gives 30 and magnitude -5 gives 300.
			float diameter = baseDiameter * (float)Math.Pow(10, -0.2 * star.AbsMagnitude);

			billboard.MaterialName = "Star";

			// The star sits at radius StarfieldDistance, and its catalogue angles, stored in
			// degrees, are converted to radians here.
			Ephemeris e = new Ephemeris(
				StarfieldDistance,
				AstronomyUtils.DegToRad(star.RightAscension),
				AstronomyUtils.DegToRad(star.Declination));

			billboard.PositionOffset = e.FromEquatorial().ToVec3();
			billboard.ScaleOffset = new Vec3(diameter, diameter, diameter);

			Attach(billboard);
		}

		public void CreateStarfield()
		{
			// With StarDiameter 2 this gives 2 * 150 / 10 = 30, which is the size of a
			// magnitude-zero star.
			float baseDiameter = StarDiameter * starfieldDistanceAU / 10;

			foreach (StarItem star in stars)
				CreateStar(star, baseDiameter);
		}
	}
}
