// Drives the site in Debian's Chromium as start.sh serves it: one test a job.
const { test, before, after } = require('node:test');
const assert = require('node:assert');
const { spawn } = require('node:child_process');
const { chromium } = require('playwright-core');

const port = process.env.PORT || '8090';
const site = `http://127.0.0.1:${port}`;
const mapUrl = `${site}/PCWebPackage/DefaultU.aspx`;
let server, browser;
// A broken job fails its test in time, and after() still stops the site.
const limit = { timeout: 60000 };

const answers = () => fetch(mapUrl).then(r => r.ok, () => false);

before(async () => {
    // A site left running on the port would be tested in place of this one.
    if (await answers()) throw new Error(`port ${port} is already serving`);
    // A Vietnamese server culture writes numbers with a decimal comma; the page must not.
    server = spawn(`${__dirname}/../start.sh`, {
        detached: true, stdio: 'inherit',
        env: { ...process.env, LANG: 'vi_VN.UTF-8', PORT: port, FCGI_PORT: process.env.FCGI_PORT || '9090' }
    });
    // The first request compiles the pages, so the site may take a while to answer 200.
    for (let i = 0; ; i++) {
        if (await answers()) break;
        if (i === 120 || server.exitCode !== null) throw new Error('site did not start');
        await new Promise(r => setTimeout(r, 1000));
    }
    browser = await chromium.launch({
        executablePath: '/usr/bin/chromium',
        args: ['--no-sandbox', '--disable-gpu', '--disable-background-networking', '--disable-component-update', '--disable-sync']
    });
});

after(async () => {
    if (browser) await browser.close();
    if (server) process.kill(-server.pid);
});

// A new context is a new user, with a session of its own.
async function open(url = mapUrl) {
    const page = await (await browser.newContext()).newPage();
    await page.goto(url);
    return page;
}
const center = page => page.evaluate(() => [_map.getCenter().lat(), _map.getCenter().lng()]);
const markers = page => page.locator('#mapDiv .marker').count();

test('default mode: each click on the map adds a marker with its info window', limit, async () => {
    const page = await open();
    assert.deepStrictEqual(await center(page), [10.779622500015304, 106.68488502502441]);
    await page.click('#mapDiv', { position: { x: 100, y: 100 } });
    await page.click('#mapDiv', { position: { x: 300, y: 200 } });
    assert.strictEqual(await markers(page), 2);
    assert.deepStrictEqual(await page.locator('#mapDiv .infowindow').allTextContents(), ['Test hien thi !', 'Test hien thi !']);
    const box = await page.locator('#mapDiv .marker').nth(1).boundingBox();
    const map = await page.locator('#mapDiv').boundingBox();
    assert.deepStrictEqual([box.x + 5 - map.x, box.y + 5 - map.y], [300, 200]);
});

test('lookup mode: a click marks the stops inside the circle, a zoom filters them again', limit, async () => {
    const page = await open();
    await Promise.all([page.waitForNavigation(), page.click('#lookup')]);
    assert.strictEqual(await page.evaluate(() => _BusCoorIndex), 9);
    await page.click('#mapDiv', { position: { x: 512, y: 300 } });
    assert.strictEqual(await page.locator('#mapDiv .polygon').count(), 1);
    assert.strictEqual(await markers(page), 3);
    const map = await page.locator('#mapDiv').boundingBox();
    await page.mouse.move(map.x + 512, map.y + 300);
    await page.mouse.wheel(0, 100);
    await page.waitForFunction(() => _map.zoom === 12);
    assert.strictEqual(await markers(page), 6);
    await page.click('#mapDiv', { position: { x: 5, y: 5 } });
    assert.strictEqual(await page.locator('#mapDiv .polygon').count(), 1);
    assert.strictEqual(await markers(page), 0);
});

test('each mode holds over a reload, and default brings the default map back', limit, async () => {
    const page = await open();
    await Promise.all([page.waitForNavigation(), page.click('#lookup')]);
    await page.reload();
    assert.deepStrictEqual(await center(page), [37.4419, -122.1419]);
    await Promise.all([page.waitForNavigation(), page.click('#default')]);
    await page.reload();
    assert.deepStrictEqual(await center(page), [10.779622500015304, 106.68488502502441]);
});

test('Đường đi alerts the walking distance and time of the simulated route', limit, async () => {
    const page = await open();
    const dialog = new Promise(resolve => page.once('dialog', d => { d.accept(); resolve(d.message()); }));
    await page.click('#lbtnDuongDi2');
    const [, metres, seconds] = (await dialog).match(/^(\d+) meters & (\d+) seconds$/);
    // From the origin to the first waypoint, 0.7 degrees of latitude due north.
    assert.ok(Math.abs(metres - 77840) < 100, metres);
    assert.ok(Math.abs(seconds - metres * 0.72) <= 1, seconds);
});

test('Di động, Hướng dẫn and Liên hệ each show their control alone', limit, async () => {
    const page = await open();
    for (const [link, tab, title] of [['lbtnDiDong2', 'tabdidong', 'Phiên bản di động'],
        ['lbtnHuongDan2', 'tabhuongdan', 'Hướng dẫn sử dụng'], ['lbtnLienHe2', 'tablienhe', 'Liên hệ']]) {
        await page.click(`#${link}`);
        assert.strictEqual(await page.url(), mapUrl);
        assert.deepStrictEqual(await page.locator('#pnFootertd > div:visible').evaluateAll(ds => ds.map(d => d.id)), [tab]);
        assert.match(await page.locator(`#${tab}`).innerText(), new RegExp(title));
    }
});

test('the admin page shows its ten controls', limit, async () => {
    const page = await open(`${site}/AdminPackage/DefaultA.aspx`);
    const titles = ['Thêm', 'Chi tiết', 'Sửa', 'Danh sách', 'Tìm kiếm'];
    assert.deepStrictEqual(await page.locator('h3').allTextContents(),
        [...titles.map(t => `${t} tuyến xe buýt`), ...titles.map(t => `${t} trạm xe buýt`)]);
});

test('the login page shows the login form', limit, async () => {
    const page = await open(`${site}/AdminPackage/LoginUI.aspx`);
    assert.strictEqual(await page.locator('form input[name=username]').isVisible(), true);
    assert.strictEqual(await page.locator('form input[type=password]').isVisible(), true);
    assert.strictEqual(await page.locator('form input[type=submit]').isVisible(), true);
});
