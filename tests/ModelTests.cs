/*
 * Tests several small model types. CompanyFileInformation turns a stored path into display names,
 * cloud ids and an offline flag. EntityInfo carries the edit mode, parameters and business objects
 * passed to a view. UIPropertyMappingSummary defines equality and hashing, and
 * DirtyPropertiesTracker tracks dirty properties. CacheRefreshEventArgs builds change sets, and
 * WaitAnimation orders the calls made on its form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Huxley.Sync.Client;
using Moq;
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.API.Enums;
using VALNEVIK.Huxley.UI.API.Base;
using Xunit;

namespace Tests
{
    public class ModelTests
    {
        [Fact]
        public void CompanyFileNamesDisplayAsAskedAndCloudFilesGiveTheirId()
        {
            var cloudId = Guid.NewGuid();
            var local = new CompanyFileInformation { CompanyFileName = "/data/Clearwater.myox" };

            // The second flag, which drops the extension, only takes effect when the first flag,
            // which drops the directory, is also set.
            Assert.Equal("/data/Clearwater.myox", local.GetCompanyFileNameForDisplay(false, true));
            Assert.Equal("Clearwater.myox", local.GetCompanyFileNameForDisplay(true, false));
            Assert.Equal("Clearwater", local.GetCompanyFileNameForDisplay(true, true));
            // A path in this starred server form keeps its extension even with both flags set.
            Assert.Equal("Sample.myox", CompanyFileInformation.GetCompanyFileNameForDisplay("server*/shared/Sample.myox", true, true));
            // A display name, when set, replaces the derived name.
            Assert.Equal("Shown", new CompanyFileInformation { CompanyFileName = "/data/a.myox", CompanyFileDisplayName = "Shown" }.GetCompanyFileNameForDisplay(true, true));

            // Only a "CLOUD:" name gives an id; the rest is parsed as a Guid, so a malformed value
            // throws FormatException rather than returning null.
            Assert.Null(local.GetCloudFileId());
            Assert.Equal(cloudId, new CompanyFileInformation { CompanyFileName = "CLOUD:" + cloudId }.GetCloudFileId());
            Assert.Throws<FormatException>(() => new CompanyFileInformation { CompanyFileName = "CLOUD:not-a-guid" }.GetCloudFileId());
        }

        [Fact]
        public void FilesInTheSyncFolderAreOffline()
        {
            // A path is offline only when it lies inside the sync folder that SyncFileOperations
            // reports.
            var syncFolder = new SyncFileOperations(null).SyncFolderAbsolutePath;

            Assert.True(new CompanyFileInformation { CompanyFileName = Path.Combine(syncFolder, "Clearwater.myox") }.IsOfflineFile);
            Assert.False(new CompanyFileInformation { CompanyFileName = "/data/Clearwater.myox" }.IsOfflineFile);
        }

        [Fact]
        public void EntityInfoKeepsItsModeParametersAndBusinessObject()
        {
            var business = Mock.Of<IBusinessObject>();
            var entity = new Mock<IUIEntity<IBusinessObject>>();
            entity.Setup(e => e.BusinessObject).Returns(business);

            // Parameter 0 is the entity, parameter 1 a string and parameter 2 null.
            var info = new EntityInfo(typeof(string), 5, EditMode.View, entity.Object, "text", null);

            // A View mode argument is stored as Edit with ReadOnly set.
            Assert.Equal(EditMode.Edit, info.Mode);
            Assert.True(info.ReadOnly);
            Assert.Same(business, info.GetBusinessObject<IBusinessObject>(0));
            // A non-entity parameter and an out-of-range index both give null instead of throwing.
            Assert.Null(info.GetBusinessObject<IBusinessObject>(1));
            Assert.Null(info.GetBusinessObject<IBusinessObject>(9));
            Assert.Equal("text", info.GetParameter<string>(1));
            // Asking for parameter 1 as an int returns the supplied default 7 rather than the
            // stored string.
            Assert.Equal(7, info.GetParameter(1, 7));
            Assert.Null(info.GetParameterType(2));
            // Without extra arguments, Parameters stays null.
            Assert.Null(new EntityInfo(typeof(string), 5).Parameters);
            Assert.NotNull(EntityInfo.Empty.RefreshMethods);
            // A default value is allowed here, so EntityInfo is a value type. Its default leaves
            // RefreshMethods null, unlike Empty.
            Assert.Null(default(EntityInfo).RefreshMethods);
        }

        [Fact]
        public void MappingSummariesMatchOnNameKeyAndType()
        {
            // Summaries are equal when name, key and type match; the boolean is ignored by both
            // equality and the hash code. Type matching is exact, so object and string differ in
            // either direction, and a null type never matches.
            var general = new UIPropertyMappingSummary("Amount", typeof(object), 1, false);
            var specific = new UIPropertyMappingSummary("Amount", typeof(string), 1, true);

            Assert.True(new UIPropertyMappingSummary("Amount", typeof(object), 1, true) == general);
            Assert.Equal(general.GetHashCode(), new UIPropertyMappingSummary("Amount", typeof(object), 1, true).GetHashCode());
            Assert.False(general.Equals(specific));
            Assert.False(specific.Equals(general));
            Assert.False(new UIPropertyMappingSummary("Amount", null, 1, false).Equals(general));
            Assert.False(general.Equals(new UIPropertyMappingSummary("Amount", null, 1, false)));
            Assert.True(general != new UIPropertyMappingSummary("Amount", typeof(object), 2, false));
            Assert.False(general == null);
            Assert.True((UIPropertyMappingSummary)null == null);

            var tracker = new DirtyPropertiesTracker();
            // A property never seen counts as absent, so it reports true.
            Assert.True(tracker.IsPropertyAbsentOrDirty(general));
            tracker.SetDirtyProperty(general);
            tracker.ResetDirtyProperties();
            // Reset keeps the property known but marks it clean, so it now reports false until it
            // is set dirty again.
            Assert.False(tracker.IsPropertyAbsentOrDirty(general));
            tracker.SetDirtyProperty(general);
            Assert.True(tracker.IsPropertyAbsentOrDirty(general));
            // The check compares property names: only Amount is tracked, so excluding Amount
            // leaves nothing.
            Assert.False(tracker.ContainsAnyPropertApartFrom(new[] { "Amount" }));
            Assert.True(tracker.ContainsAnyPropertApartFrom(new[] { "Memo" }));
        }

        [Fact]
        public void CacheChangesAnswerForTheirSetsOrEverythingOnRefresh()
        {
            // An update for one set answers only for that set; ContainsAny on an empty list is
            // false and ContainsAll fails if any set is missing.
            var update = CacheRefreshEventArgs.ForUpdate(SetType.UserPreference).ChangeSet;
            Assert.False(update.IsRefresh);
            Assert.True(update.Contains(SetType.UserPreference));
            Assert.False(update.Contains((SetType)5));
            Assert.False(update.ContainsAny(new SetType[0]));
            Assert.False(update.ContainsAll(new[] { SetType.UserPreference, (SetType)5 }));

            // A refresh, or an update naming no sets, counts as containing every set, even for an
            // empty ContainsAny.
            foreach (var refresh in new[] { CacheRefreshEventArgs.ForRefresh().ChangeSet, CacheRefreshEventArgs.ForUpdate().ChangeSet })
            {
                Assert.True(refresh.IsRefresh);
                Assert.True(refresh.Contains((SetType)5));
                Assert.True(refresh.ContainsAny(new SetType[0]));
            }
        }

        [Fact]
        public void WaitAnimationShowsWhileInUse()
        {
            // A strict mock fails on any call not set up, so the calls list proves the exact order
            // and count.
            var form = new Mock<IViewForm>(MockBehavior.Strict);
            var calls = new List<string>();
            form.Setup(f => f.ShowWaitAnimation(true, false, "")).Callback(() => calls.Add("show"));
            form.Setup(f => f.DisableUserInput()).Callback(() => calls.Add("disable"));
            form.Setup(f => f.EnableUserInput()).Callback(() => calls.Add("enable"));
            form.Setup(f => f.HideWaitAnimation(false)).Callback(() => calls.Add("hide"));

            using (IWaitAnimation animation = new WaitAnimation(form.Object, true, true, false))
            {
                // With these constructor flags the animation shows immediately and disables input.
                Assert.Equal(new[] { "show", "disable" }, calls);
                animation.Dispose();
            }

            // Disposing twice, once explicitly and once through the using block, produces enable
            // and hide only once.
            Assert.Equal(new[] { "show", "disable", "enable", "hide" }, calls);
            Assert.Throws<ArgumentNullException>(() => new WaitAnimation(null, false, false, false));
        }
    }
}
