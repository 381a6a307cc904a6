// The date picker's tests in jsdom, on the site at $URL.
const assert = require("assert"), { JSDOM } = require("jsdom");
const now = new Date(), pad = n => String(n).padStart(2, "0");
const day = (d, MM = pad(d.getMonth() + 1)) => `${pad(d.getDate())}-${MM}-${d.getFullYear()}`;
const dayMMM = d => day(d, d.toLocaleString("en", { month: "short" }));
let passed = 0, failed = 0;

async function load(page) {
    const { window } = await JSDOM.fromURL(process.env.URL + page, { runScripts: "dangerously", resources: "usable" });
    return new Promise(loaded => window.addEventListener("load", () => loaded(window.document)));
}

async function test(name, run) {
    try { await run(); passed++; }
    catch (e) { failed++; console.log("FAILED", name, e.message); }
}

(async () => {
    const home = await load("/Default.aspx"), page = await load("/TestPage.aspx");
    const $ = id => page.getElementById(id), box = id => $(id + "_txtDate");
    const typed = (id, key) => box(id).dispatchEvent(new page.defaultView.KeyboardEvent("keypress", { key, cancelable: true }));
    const row = id => box(id).closest("table").outerHTML.replaceAll(id, "");
    await test("label and look", () => assert.deepEqual([$("Look_TdDisplay").textContent, $("Look_TdDisplay").className,
        box("Look").className, box("Look").tabIndex, $("Look_imgCal").tabIndex], ["From", "dc", "tc", 3, 4]));
    await test("today's date", () => assert.deepEqual([box("Month").value, box("Plain").value, box("Off").value], [dayMMM(now), day(now), ""]));
    await test("a posted date reaches Text", async () => {
        home.getElementById("ToDate_txtDate").value = "20-12-2026";
        const body = new URLSearchParams([...new home.defaultView.FormData(home.forms[0]), ["Show", "Show"]]);
        const html = await (await fetch(process.env.URL + "/Default.aspx", { method: "POST", body })).text();
        assert.ok(html.includes(`<span id="Dates">${dayMMM(now)} to 20-12-2026</span>`));
    });
    await test("Enabled and ReadOnly", () => assert.ok(box("Off").disabled && $("Off_imgCal").hasAttribute("disabled")
        && box("Month").readOnly && !box("Plain").readOnly));
    await test("TextFocus and SetFocus", () => assert.deepEqual([page.activeElement.id, home.activeElement.id], ["Look_txtDate", "ToDate_txtDate"]));
    await test("an empty value changes nothing", () => assert.equal(row("Empty"), row("Plain")));
    await test("picking a day", () => {
        $("Month_imgCal").click();
        page.querySelectorAll("#dtpCal a")[1].click();
        [...page.querySelectorAll("#dtpCal a")].find(a => a.text == "5").click();
        assert.deepEqual([box("Month").value, $("dtpCal")], [dayMMM(new Date(now.getFullYear(), now.getMonth() + 1, 5)), null]);
    });
    await test("a disabled picker opens nothing", () => assert.equal($("Off_imgCal").click() || $("dtpCal"), null));
    await test("letters only where AlphaAllowed", () => assert.ok(!typed("Plain", "a") && typed("Plain", "1") && typed("Look", "a")));
    console.log(`${passed} passed, ${failed} failed`);
    process.exit(failed ? 1 : 0);
})();
