/*
 * Checks the version 2 label and campaign clients, each test on a new server: each kind is added,
 * found through its filters, read by id, updated and deleted, and an unknown id fails with 404.
 */
using Torvovex.BookingApi.ClientV2;

namespace Torvovex.BookingApi.Client.Tests
{
    public class LabelsAndCampaignsTests
    {
        [Fact]
        public async Task Labels_are_added_filtered_read_updated_and_deleted()
        {
            await using var server = await StandIn.StartAsync();
            var labels = server.Client<LabelsClientV2>();

            var vip = (await labels.AddLabelAsync(new LabelCreateModel { Text = "VIP", BrandId = 7 })).Data;
            await labels.AddLabelAsync(new LabelCreateModel { Text = "Group", BrandId = 8 });

            // Brands 7 or 9 keep only VIP, whose text contains vi regardless of case; Group
            // belongs to brand 8.
            var found = (await labels.GetLabelsAsync(brandIds: [7, 9], text: "vi")).Data;
            Assert.Equal(vip.Id, Assert.Single(found).Id);
            Assert.Equal("VIP", (await labels.GetLabelAsync(vip.Id.Value)).Data.Text);

            // The update names only Text, so BrandId 7 is kept.
            var updated = (await labels.UpdateLabelAsync(vip.Id.Value, new LabelUpdateModel { Text = "Gold" })).Data;
            Assert.Equal(("Gold", 7L), (updated.Text, updated.BrandId.Value));

            await labels.DeleteLabelAsync(vip.Id.Value);
            Assert.Equal(["Group"], (await labels.GetLabelsAsync()).Data.Select(l => l.Text));
        }

        [Fact]
        public async Task Campaigns_are_added_filtered_read_updated_and_deleted()
        {
            await using var server = await StandIn.StartAsync();
            var campaigns = server.Client<CampaignsClientV2>();

            var spring = (await campaigns.AddCampaignAsync(new CampaignCreateModel { Name = "Spring", BrandId = 1, MarketingMediaId = 3 })).Data;
            var autumn = (await campaigns.AddCampaignAsync(new CampaignCreateModel { Name = "Autumn", BrandId = 1, MarketingMediaId = 4 })).Data;

            // Both campaigns are brand 1, so it is media 4 that leaves only Autumn.
            Assert.Equal([autumn.Id], (await campaigns.GetCampaignsAsync(brandIds: [1], marketingMediaIds: [4])).Data.Select(c => c.Id));
            Assert.Equal([spring.Id], (await campaigns.GetCampaignsAsync(ids: [spring.Id.Value])).Data.Select(c => c.Id));
            Assert.Equal("Spring", (await campaigns.GetCampaignAsync(spring.Id.Value)).Data.Name);

            var updated = (await campaigns.UpdateCampaignAsync(spring.Id.Value, new CampaignUpdateModel { Name = "Summer" })).Data;
            // MarketingMediaId 3 survives an update that names only Name.
            Assert.Equal(("Summer", 3L), (updated.Name, updated.MarketingMediaId.Value));

            await campaigns.DeleteCampaignAsync(autumn.Id.Value);
            Assert.Equal([spring.Id], (await campaigns.GetCampaignsAsync()).Data.Select(c => c.Id));
        }

        [Fact]
        public async Task An_unknown_id_reaches_the_caller_as_a_404()
        {
            await using var server = await StandIn.StartAsync();
            var labels = server.Client<LabelsClientV2>();

            var error = await Assert.ThrowsAsync<BookingApiException>(() => labels.GetLabelAsync(42));
            Assert.Equal(404, error.StatusCode);
            // The 404 body names the id asked for, since the server's not-found message includes
            // the id.
            Assert.Contains("42", error.Response);
        }
    }
}
