// Stand-in for the ID-query web service (api.idquery.example) that 身份证查询校验器 calls.
// Usage: node server.js PORT [DATAFILE]   (DATAFILE defaults to data.json beside this file)
// Accounts and people come from the data file; balances live in memory while it runs.
const http = require('http');
const fs = require('fs');
const path = require('path');
const crypto = require('crypto');
const IDValidator = require('id-validator');
const GB2260 = require('id-validator/src/GB2260');

const port = Number(process.argv[2]);
const data = JSON.parse(fs.readFileSync(process.argv[3] || path.join(__dirname, 'data.json'), 'utf8'));
const photo = fs.readFileSync(path.join(__dirname, 'photo.png')).toString('base64');
const validator = new IDValidator(GB2260);
const prices = { query: 1, head: 2 };

const accounts = {};
for (const a of data.accounts) {
  const openid = crypto.createHash('md5').update(a.username).digest('hex');
  accounts[openid] = { ...a, openid, balance: a.balance || 0 };
}
const byUsername = (u) => Object.values(accounts).find((a) => a.username === u);

function place(id) {
  const info = validator.getInfo(id);
  if (!info) return { result: null, error_code: 20001, reason: '身份证号码不合法' };
  return { result: { area: info.addr, birthday: info.birth, sex: info.sex ? '男' : '女' } };
}

function check(kind, p) {
  const account = accounts[p.openid];
  if (!account) return { status: 0, error_code: 10001, reason: '账户不存在' };
  if (account.balance < prices[kind]) return { status: 0, error_code: 10002, reason: '余额不足' };
  account.balance -= prices[kind];
  const person = data.people.find((x) => x.idnumber.toUpperCase() === String(p.idnumber).toUpperCase());
  const result = { res: person && person.name === p.idname ? 1 : 2 };
  if (kind === 'head') result.headimg = photo;
  return { status: 1, result };
}

function answer(action, p) {
  switch (action) {
    case 'api/idcard/login': {
      const account = byUsername(p.username);
      if (!account || account.password !== p.password) return { state: 0 };
      return { state: 1, openid: account.openid, balance: account.balance };
    }
    case 'api/idcard/place': return place(p.idnumber);
    case 'api/idcard/query': return check('query', p);
    case 'api/idcard/head': return check('head', p);
    case 'member/member/get_balance':
      return accounts[p.openid] ? { state: 1, balance: accounts[p.openid].balance } : { state: 0 };
    case 'member/member/recharge': return { state: 0, reason: '卡密无效或未支付' };
    case 'api/idcard/checkupdate': return { state: 1, version: data.version, url: data.url };
    default: return null;
  }
}

http.createServer((req, res) => {
  const seg = req.url.split('?')[0].split('/').slice(2);
  const p = {};
  for (let i = 3; i + 1 < seg.length; i += 2) p[seg[i]] = decodeURIComponent(seg[i + 1].replace(/\+/g, ' '));
  const body = answer(seg.slice(0, 3).join('/').toLowerCase(), p);
  console.log(req.method, req.url, body ? 200 : 404);
  res.writeHead(body ? 200 : 404, { 'Content-Type': 'application/json; charset=utf-8' });
  res.end(JSON.stringify(body || { state: 0 }));
}).listen(port, '127.0.0.1', () => console.log('ID-query stand-in on http://127.0.0.1:' + port));
