/*
 * Checks by reflection that every entity class in the library follows the same rules. Column
 * setters notify in order and only on a real change. A foreign-key reference and the parent's set
 * keep each other and the child's key in step. A key can't be set directly once its reference is
 * assigned. The xUnit theories draw one case per mapped column or foreign-key reference, passed as
 * type and property names, and Link pairs each reference with its parent's set by association
 * name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using Ralriria.CMS.Data;
using Xunit;

/// <summary>
/// In-memory tests of the entity classes: change notices, parent and child linking, and the
/// foreign-key guard. Each theory runs over every mapping of that kind in the library.
/// </summary>
public class EntityTests {
	/// <summary>
	/// Every type in the library's assembly that implements INotifyPropertyChanging counts as an
	/// entity.
	/// </summary>
	static readonly Type[] Entities = typeof(carrot_Content).Assembly.GetTypes()
		.Where(t => typeof(INotifyPropertyChanging).IsAssignableFrom(t)).ToArray();

	public static IEnumerable<object[]> MappedColumns() {
		return from t in Entities
			from p in t.GetProperties()
			where p.IsDefined(typeof(ColumnAttribute))
			select new object[] { t.Name, p.Name };
	}

	public static IEnumerable<object[]> ForeignKeys() {
		return from t in Entities
			from p in t.GetProperties()
			let a = p.GetCustomAttribute<AssociationAttribute>()
			where a != null && a.IsForeignKey
			select new object[] { t.Name, p.Name };
	}

	static Type EntityType(string name) {
		return Entities.Single(t => t.Name == name);
	}

	/// <summary>
	/// Returns a value that differs from a new entity's default. Nullable types are unwrapped
	/// first, so int? gets 7, and any type not listed gets a fixed DateTime.
	/// </summary>
	static object NewValue(Type type) {
		type = Nullable.GetUnderlyingType(type) ?? type;
		if (type == typeof(Guid)) return Guid.NewGuid();
		if (type == typeof(string)) return "changed";
		if (type == typeof(bool)) return true;
		if (type == typeof(int)) return 7;
		return new DateTime(2020, 5, 6);
	}

	[Theory]
	[MemberData(nameof(MappedColumns))]
	public void MappedSetterRaisesChangingThenChangedOnlyForARealChange(string entity, string property) {
		object row = Activator.CreateInstance(EntityType(entity));
		PropertyInfo prop = row.GetType().GetProperty(property);
		var seen = new List<string>();
		((INotifyPropertyChanging)row).PropertyChanging += (s, e) => seen.Add("changing:" + prop.GetValue(row));
		((INotifyPropertyChanged)row).PropertyChanged += (s, e) => seen.Add("changed:" + e.PropertyName);
		object value = NewValue(prop.PropertyType);

		prop.SetValue(row, value);
		Assert.Equal(new[] { "changing:" + prop.GetValue(Activator.CreateInstance(row.GetType())), "changed:" + property }, seen);
		Assert.Equal(value, prop.GetValue(row));

		seen.Clear();
		// Setting the same value again must raise nothing.
		prop.SetValue(row, value);
		Assert.Empty(seen);
	}

	/// <summary>
	/// The child's reference, the parent's set under the same association name, and both keys.
	/// </summary>
	class Link {
		public PropertyInfo Reference, ChildKey, ParentKey, Set;

		public Link(string entity, string property) {
			Reference = EntityType(entity).GetProperty(property);
			var a = Reference.GetCustomAttribute<AssociationAttribute>();
			ChildKey = Reference.DeclaringType.GetProperty(a.ThisKey);
			ParentKey = Reference.PropertyType.GetProperty(a.OtherKey);
			// The parent's set is the property whose association Name matches the reference's; on
			// carrot_Site, for example, that is the set named
			// carrot_Site_carrot_RootContentSnippet.
			Set = Reference.PropertyType.GetProperties().Single(p => p.GetCustomAttribute<AssociationAttribute>()?.Name == a.Name);
		}

		public object NewParent() {
			object parent = Activator.CreateInstance(Reference.PropertyType);
			// A random key, so that after linking the child's key differs from its default and the
			// asserts can tell the two apart.
			ParentKey.SetValue(parent, Guid.NewGuid());
			return parent;
		}

		public IList SetOf(object parent) {
			return (IList)Set.GetValue(parent);
		}
	}

	[Theory]
	[MemberData(nameof(ForeignKeys))]
	public void ParentAndChildStayLinkedWithTheirKeysInStep(string entity, string property) {
		var link = new Link(entity, property);
		object child = Activator.CreateInstance(link.Reference.DeclaringType);
		object first = link.NewParent(), second = link.NewParent();

		link.Reference.SetValue(child, first);
		Assert.Contains(child, link.SetOf(first).Cast<object>());
		Assert.Equal(link.ParentKey.GetValue(first), link.ChildKey.GetValue(child));

		link.Reference.SetValue(child, second);
		Assert.DoesNotContain(child, link.SetOf(first).Cast<object>());
		Assert.Contains(child, link.SetOf(second).Cast<object>());
		Assert.Equal(link.ParentKey.GetValue(second), link.ChildKey.GetValue(child));

		// Removing through the set must clear the reference and reset the child's key to a new
		// instance's default.
		link.SetOf(second).Remove(child);
		Assert.Null(link.Reference.GetValue(child));
		Assert.Equal(link.ChildKey.GetValue(Activator.CreateInstance(link.Reference.DeclaringType)), link.ChildKey.GetValue(child));

		// Adding through the set must set the reference back and copy the parent's key again.
		link.SetOf(first).Add(child);
		Assert.Same(first, link.Reference.GetValue(child));
		Assert.Equal(link.ParentKey.GetValue(first), link.ChildKey.GetValue(child));
	}

	[Theory]
	[MemberData(nameof(ForeignKeys))]
	public void KeyChangesDirectlyOnlyUntilItsReferenceIsAssigned(string entity, string property) {
		var link = new Link(entity, property);
		object child = Activator.CreateInstance(link.Reference.DeclaringType);
		Guid key = Guid.NewGuid();

		link.ChildKey.SetValue(child, key);
		Assert.Equal(key, link.ChildKey.GetValue(child));

		link.Reference.SetValue(child, link.NewParent());
		// Reflection wraps the setter's exception, so the guard's own type is checked on
		// InnerException.
		var thrown = Assert.Throws<TargetInvocationException>(() => link.ChildKey.SetValue(child, Guid.NewGuid()));
		Assert.IsType<ForeignKeyReferenceAlreadyHasValueException>(thrown.InnerException);
	}
}
